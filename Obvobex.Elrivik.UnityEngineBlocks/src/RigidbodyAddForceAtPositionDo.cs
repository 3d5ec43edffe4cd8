/*
 * Exposes Rigidbody.AddForceAtPosition with a ForceMode as a visual logic block. In() validates
 * RigidbodyIn and applies forceIn at the world-space point positionIn with mode modeIn. It copies
 * the three inputs to their outputs, stores the body in result and activates the parameterless
 * trigger. A missing body sets errorMessage and activates Error.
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
		"\r\n - mode (ForceMode)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - force (Vector3)" +
		"\r\n - position (Vector3)" +
		"\r\n - mode (ForceMode)" +
		"\r\n"
    )]
    public class RigidbodyAddForceAtPositionDo : LogicBlock 
    {
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable forceIn;
		public Variable forceOut;
		/// <summary>
		/// The input and the output both carry the display name position; only their VariableType
		/// tells them apart.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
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
			// A point away from the centre of mass also adds torque: a force of (0,0,10) applied 1
			// unit along +x from it gives torque (1,0,0)×(0,0,10) = (0,-10,0).
			rigidbody.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value, (ForceMode)modeIn.Value);
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
