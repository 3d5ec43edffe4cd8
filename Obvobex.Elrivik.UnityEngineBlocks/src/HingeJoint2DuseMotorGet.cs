/*
 * Reads the bool useMotor of the HingeJoint2D in HingeJoint2DIn into usemotorOut and fires the
 * argument-less trigger. A missing or wrongly typed input takes the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useMotor", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return useMotor (Boolean) property of HingeJoint2D")]
	public class HingeJoint2DuseMotorGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            usemotorOut;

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
                
                // usemotorOut changes only on this branch, so after an Error run it still holds
                // the value from the last success.
                this.usemotorOut.Value = HingeJoint2D.useMotor;
			    this.ActivateTrigger();

			} 
		}
	}
}
