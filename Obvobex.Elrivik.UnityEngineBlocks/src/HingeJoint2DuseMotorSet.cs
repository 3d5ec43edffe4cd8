/*
 * Sets useMotor on the joint from HingeJoint2DIn to the bool in useMotorIn, outputs the same joint
 * through HingeJoint2DOut and fires the argument-less trigger. With no joint it writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useMotor", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets useMotor (Boolean) property of HingeJoint2D")]
	public class HingeJoint2DuseMotorSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		useMotorIn;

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

                // The bool unboxing throws for a null or non-bool useMotorIn, and then neither
                // HingeJoint2DOut nor any trigger is set.
                HingeJoint2D.useMotor = (bool)this.useMotorIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
