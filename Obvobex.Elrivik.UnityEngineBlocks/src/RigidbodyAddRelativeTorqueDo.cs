/*
 * Exposes Rigidbody.AddRelativeTorque with a ForceMode as a visual logic block. In() validates
 * RigidbodyIn and applies torqueIn about the body's own local axes with mode modeIn. It copies
 * both inputs to their outputs, stores the body in result and activates the parameterless trigger.
 * A missing body sets errorMessage and activates Error.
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
		"\r\n - torque (Vector3)" +
		"\r\n - mode (ForceMode)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - torque (Vector3)" +
		"\r\n - mode (ForceMode)" +
		"\r\n"
    )]
    public class RigidbodyAddRelativeTorqueDo : LogicBlock 
    {
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable torqueIn;
		public Variable torqueOut;
		public Variable modeIn;
		public Variable modeOut;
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
			// Because the axes are local, a torque of (0,5,0) spins the body about its own up axis
			// whatever its current rotation.
			rigidbody.AddRelativeTorque((Vector3)torqueIn.Value, (ForceMode)modeIn.Value);
			torqueOut.Value = torqueIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
