/*
 * Replaces the limits of the joint in HingeJoint2DIn with the JointAngleLimits2D from limitsIn,
 * forwards the joint via HingeJoint2DOut and fires the argument-less trigger. With no joint it
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("limits", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets limits (JointAngleLimits2D) property of HingeJoint2D")]
	public class HingeJoint2DlimitsSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		limitsIn;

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

                // The whole struct is replaced in one assignment. Unboxing throws if limitsIn is
                // null or holds another type, and then the joint is not forwarded.
                HingeJoint2D.limits = (UnityEngine.JointAngleLimits2D)this.limitsIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
