/*
 * Reads motor, a JointMotor2D, from the HingeJoint2D in HingeJoint2DIn into motorOut and fires the
 * argument-less trigger. With no joint it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("motor", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return motor (JointMotor2D) property of HingeJoint2D")]
	public class HingeJoint2DmotorGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            motorOut;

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
                
                // Reading a struct property yields a copy, so edits to the value in motorOut reach
                // the joint only through the motor Set block.
                this.motorOut.Value = HingeJoint2D.motor;
			    this.ActivateTrigger();

			} 
		}
	}
}
