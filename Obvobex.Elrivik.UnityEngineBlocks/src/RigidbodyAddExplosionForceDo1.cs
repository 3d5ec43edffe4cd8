/*
 * Exposes the four-argument Rigidbody.AddExplosionForce overload as a visual logic block; it
 * passes no ForceMode, so Unity applies its default ForceMode.Force. In() checks the Rigidbody in
 * RigidbodyIn and applies the explosion from the four inputs. It then mirrors each input into its
 * output, sets result to the body and activates the parameterless trigger. A missing body instead
 * sets errorMessage and activates Error.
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
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - explosionForce (Single)" +
		"\r\n - explosionPosition (Vector3)" +
		"\r\n - explosionRadius (Single)" +
		"\r\n - upwardsModifier (Single)" +
		"\r\n"
    )]
    public class RigidbodyAddExplosionForceDo1 : LogicBlock 
    {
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
		/// <summary>
		/// Set to the Rigidbody that received the force, and only on success.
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
			// The as-cast above yields null for a value of the wrong type, and Unity's == treats a
			// destroyed Rigidbody as null, so a missing, wrong-typed or destroyed body all end
			// here.
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			rigidbody.AddExplosionForce((float)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (float)explosionRadiusIn.Value, (float)upwardsModifierIn.Value);
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			upwardsModifierOut.Value = upwardsModifierIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
