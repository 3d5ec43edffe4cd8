/*
 * Reads limits, a JointAngleLimits2D, from the joint in HingeJoint2DIn into limitsOut and fires
 * the argument-less trigger. When no joint is given, it fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("limits", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return limits (JointAngleLimits2D) property of HingeJoint2D")]
	public class HingeJoint2DlimitsGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            limitsOut;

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
                
                // JointAngleLimits2D is a struct, so limitsOut holds a copy. Changing it has no
                // effect on the joint until it is written back through the limits Set block.
                this.limitsOut.Value = HingeJoint2D.limits;
			    this.ActivateTrigger();

			} 
		}
	}
}
