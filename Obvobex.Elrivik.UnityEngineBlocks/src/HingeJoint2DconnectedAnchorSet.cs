/*
 * Assigns the Vector2 from connectedAnchorIn to connectedAnchor of the joint in HingeJoint2DIn,
 * forwards the joint through HingeJoint2DOut and fires the argument-less trigger. Without a joint
 * it reports through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectedAnchor", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets connectedAnchor (Vector2) property of HingeJoint2D")]
	public class HingeJoint2DconnectedAnchorSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		connectedAnchorIn;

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

                // Unboxing throws for a null or non-Vector2 input, so in that case HingeJoint2DOut
                // is not written and no trigger fires.
                HingeJoint2D.connectedAnchor = (UnityEngine.Vector2)this.connectedAnchorIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
