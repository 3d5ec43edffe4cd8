/*
 * Exposes the one-argument Rigidbody.AddTorque as a visual logic block, with Unity's default
 * ForceMode.Force. In() checks RigidbodyIn and applies torqueIn in world space. It copies the
 * input to torqueOut, sets result to the body and activates the parameterless trigger. A missing
 * body sets errorMessage and activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
    	"AddTorque",
    	"UnityEngine/Rigidbody",
        ParentName = "Rigidbody Do"
    )]
	[VisualLogicBlockDescription(
    	"Rigidbody.AddTorque()" + 
		"\r\n" +
		"\r\nInput parameters:" +
		"\r\n - Rigidbody Instance (Rigidbody)" +
		"\r\n - torque (Vector3)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - torque (Vector3)" +
		"\r\n"
    )]
    public class RigidbodyAddTorqueDo1 : LogicBlock 
    {
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable torqueIn;
		public Variable torqueOut;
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
			// Unity's == overload also treats a destroyed Rigidbody as null, so a destroyed body
			// takes this branch too.
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			rigidbody.AddTorque((Vector3)torqueIn.Value);
			torqueOut.Value = torqueIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
