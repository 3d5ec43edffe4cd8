/*
 * Writes the JointMotor2D from motorIn into motor of the joint from HingeJoint2DIn, returns that
 * joint through HingeJoint2DOut and fires the argument-less trigger. A missing joint sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("motor", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets motor (JointMotor2D) property of HingeJoint2D")]
	public class HingeJoint2DmotorSet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		motorIn;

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

                // Unboxing throws on a null or non-JointMotor2D motorIn, so the joint is not
                // forwarded and no trigger fires.
                HingeJoint2D.motor = (UnityEngine.JointMotor2D)this.motorIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
