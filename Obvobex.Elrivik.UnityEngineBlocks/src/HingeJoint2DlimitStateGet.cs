/*
 * Reads limitState, a JointLimitState2D enum value, from the HingeJoint2D in HingeJoint2DIn into
 * limitstateOut and fires the argument-less trigger. A missing joint leads to errorMessage and the
 * Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("limitState", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return limitState (JointLimitState2D) property of HingeJoint2D")]
	public class HingeJoint2DlimitStateGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            limitstateOut;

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
            // Unity's overloaded equality applies because the local is typed as HingeJoint2D, so a
            // joint whose object was destroyed is treated as null too.
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.limitstateOut.Value = HingeJoint2D.limitState;
			    this.ActivateTrigger();

			} 
		}
	}
}
