/*
 * Exposes the two-argument Rigidbody.AddForceAtPosition as a visual logic block, so Unity uses
 * ForceMode.Force. In() checks RigidbodyIn and applies forceIn at positionIn. It copies both
 * inputs to their outputs, sets result to the body and activates the parameterless trigger.
 * Without a body it writes errorMessage and activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
    	"AddForceAtPosition",
    	"UnityEngine/Rigidbody",
        ParentName = "Rigidbody Do"
    )]
	[VisualLogicBlockDescription(
    	"Rigidbody.AddForceAtPosition()" + 
		"\r\n" +
		"\r\nInput parameters:" +
		"\r\n - Rigidbody Instance (Rigidbody)" +
		"\r\n - force (Vector3)" +
		"\r\n - position (Vector3)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - force (Vector3)" +
		"\r\n - position (Vector3)" +
		"\r\n"
    )]
    public class RigidbodyAddForceAtPositionDo1 : LogicBlock 
    {
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable forceIn;
		public Variable forceOut;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		public Variable result;
		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
        public void In()
        {
			// A missing value, a value of another type, or a destroyed body (through Unity's ==
			// overload) all fail the check below.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both vectors are read as world-space values, so an off-centre position also turns
			// the body.
			rigidbody.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value);
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
