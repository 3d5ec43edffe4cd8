/*
 * Writes the Vector2 in anchorIn onto the anchor of the joint from HingeJoint2DIn, passes that
 * same joint on through HingeJoint2DOut and fires the argument-less trigger. A missing joint goes
 * to Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("anchor", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets anchor (Vector2) property of HingeJoint2D")]
	public class HingeJoint2DanchorSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		anchorIn;

		public Variable 
            
            HingeJoint2DOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable 
            errorMessage;

		public override void OnInitializeDefaultData() 
        {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull)
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull)
            {

                // The unboxing cast throws if anchorIn is null or holds something other than a
                // Vector2, and then the joint is not passed on.
                HingeJoint2D.anchor = (UnityEngine.Vector2)this.anchorIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
