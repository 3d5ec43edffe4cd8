/*
 * Exposes Rigidbody.AddTorque taking x, y, z and a ForceMode as a visual logic block. In()
 * validates RigidbodyIn and applies the world-space torque (xIn, yIn, zIn) with mode modeIn. It
 * copies all four inputs to their outputs, stores the body in result and activates the
 * parameterless trigger. A missing body sets errorMessage and activates Error.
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
		"\r\n - x (Single)" +
		"\r\n - y (Single)" +
		"\r\n - z (Single)" +
		"\r\n - mode (ForceMode)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - x (Single)" +
		"\r\n - y (Single)" +
		"\r\n - z (Single)" +
		"\r\n - mode (ForceMode)" +
		"\r\n"
    )]
    public class RigidbodyAddTorqueDo3 : LogicBlock 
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
		public Variable modeIn;
		public Variable modeOut;
		/// <summary>
		/// Set only after a successful call, to the same Rigidbody that was read from RigidbodyIn.
		/// </summary>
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
			// For example, x=0, y=3, z=0 with Impulse applies an angular impulse of 3 about the
			// world y axis in a single step.
			rigidbody.AddTorque((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (ForceMode)modeIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
