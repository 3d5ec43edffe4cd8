/*
 * Wraps the five-argument Rigidbody.AddExplosionForce call, including a ForceMode, as a visual
 * logic block. In() reads a Rigidbody from RigidbodyIn and applies the explosion using the five
 * input variables. It then copies each input to its matching output, stores the body in result and
 * activates the parameterless trigger. Without a body it writes errorMessage and activates Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
    	"AddExplosionForce",
    	"UnityEngine/Rigidbody",
        ParentName = "Rigidbody Do"
    )]
	[VisualLogicBlockDescription(
    	"Rigidbody.AddExplosionForce()" + 
		"\r\n" +
		"\r\nInput parameters:" +
		"\r\n - Rigidbody Instance (Rigidbody)" +
		"\r\n - explosionForce (Single)" +
		"\r\n - explosionPosition (Vector3)" +
		"\r\n - explosionRadius (Single)" +
		"\r\n - upwardsModifier (Single)" +
		"\r\n - mode (ForceMode)" +
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - explosionForce (Single)" +
		"\r\n - explosionPosition (Vector3)" +
		"\r\n - explosionRadius (Single)" +
		"\r\n - upwardsModifier (Single)" +
		"\r\n - mode (ForceMode)" +
		"\r\n"
    )]
    public class RigidbodyAddExplosionForceDo : LogicBlock 
    {
		/// <summary>
		/// Read with an as-cast, so a null value or a value of another type gives null and takes
		/// the Error path.
		/// </summary>
		public Variable RigidbodyIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable explosionForceIn;
		public Variable explosionForceOut;
		public Variable explosionPositionIn;
		public Variable explosionPositionOut;
		public Variable explosionRadiusIn;
		public Variable explosionRadiusOut;
		public Variable upwardsModifierIn;
		public Variable upwardsModifierOut;
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		public override void OnInitializeDefaultData()
        {
			// The names registered here must match the strings passed to ActivateTrigger in In(),
			// such as Error.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
        public void In()
        {
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			// Unity's overloaded == also reports a destroyed Rigidbody as null, so that case ends
			// here too.
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// All casts run before any output is written, so if one fails the outputs keep the
			// values from the previous call.
			rigidbody.AddExplosionForce((float)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (float)explosionRadiusIn.Value, (float)upwardsModifierIn.Value, (ForceMode)modeIn.Value);
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			upwardsModifierOut.Value = upwardsModifierIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
