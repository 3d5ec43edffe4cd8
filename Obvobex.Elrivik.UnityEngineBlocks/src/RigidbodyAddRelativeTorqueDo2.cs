/*
 * Exposes the float-component form of Rigidbody.AddRelativeTorque as a visual logic block, with
 * Unity's default ForceMode.Force. In() validates RigidbodyIn and passes xIn, yIn and zIn as the
 * local-space torque. It copies each component to its output, stores the body in result and
 * activates the parameterless trigger. A missing body sets errorMessage and activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
    	"AddRelativeTorque",
    	"UnityEngine/Rigidbody",
        ParentName = "Rigidbody Do"
    )]
	[VisualLogicBlockDescription(
    	"Rigidbody.AddRelativeTorque()" + 
		"\r\n" +
		"\r\nInput parameters:" +
		"\r\n - Rigidbody Instance (Rigidbody)" +
		"\r\n - x (Single)" +
		"\r\n - y (Single)" +
		"\r\n - z (Single)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - x (Single)" +
		"\r\n - y (Single)" +
		"\r\n - z (Single)" +
		"\r\n"
    )]
    public class RigidbodyAddRelativeTorqueDo2 : LogicBlock 
    {
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable result;
		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
        public void In()
        {
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is the same as passing new Vector3(x, y, z); for example, x=2, y=0, z=0 turns
			// the body about its own x axis.
			rigidbody.AddRelativeTorque((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
