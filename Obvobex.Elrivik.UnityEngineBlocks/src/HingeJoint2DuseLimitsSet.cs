/*
 * Sets useLimits on the joint from HingeJoint2DIn to the bool in useLimitsIn, forwards the joint
 * through HingeJoint2DOut and fires the argument-less trigger. With no joint it writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useLimits", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets useLimits (Boolean) property of HingeJoint2D")]
	public class HingeJoint2DuseLimitsSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		useLimitsIn;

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

                // Unboxing to bool throws when useLimitsIn is null or holds a non-bool, so only a
                // real bool reaches the joint.
                HingeJoint2D.useLimits = (bool)this.useLimitsIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
