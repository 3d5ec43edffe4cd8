/*
 * Exposes Rigidbody.AddRelativeTorque taking x, y, z and a ForceMode as a visual logic block. In()
 * validates RigidbodyIn and applies the local-space torque built from xIn, yIn and zIn with mode
 * modeIn. It copies all four inputs to their outputs, stores the body in result and activates the
 * parameterless trigger. A missing body sets errorMessage and activates Error.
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
		"\r\n - mode (ForceMode)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - x (Single)" +
		"\r\n - y (Single)" +
		"\r\n - z (Single)" +
		"\r\n - mode (ForceMode)" +
		"\r\n"
    )]
    public class RigidbodyAddRelativeTorqueDo3 : LogicBlock 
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
		/// <summary>
		/// Cast to ForceMode in In(), which selects Force, Acceleration, Impulse or VelocityChange.
		/// </summary>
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
			rigidbody.AddRelativeTorque((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (ForceMode)modeIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// The outputs are written before the trigger, so they already hold this call's values
			// when it activates.
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
