/*
 * Exposes the three-argument Rigidbody.AddExplosionForce form as a visual logic block, which
 * leaves upwardsModifier at Unity's default of 0 and the mode at ForceMode.Force. In() validates
 * RigidbodyIn and applies the explosion from explosionForceIn, explosionPositionIn and
 * explosionRadiusIn. It copies those three inputs to their outputs, stores the body in result and
 * activates the parameterless trigger. On a missing body it fills errorMessage and activates
 * Error.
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
		"\r\n" +
		"\r\nOutput parameters:" +
		"\r\n - explosionForce (Single)" +
		"\r\n - explosionPosition (Vector3)" +
		"\r\n - explosionRadius (Single)" +
		"\r\n"
    )]
    public class RigidbodyAddExplosionForceDo2 : LogicBlock 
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
			// On this path nothing else is written, so the outputs and result keep whatever the
			// previous successful call left in them.
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			rigidbody.AddExplosionForce((float)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (float)explosionRadiusIn.Value);
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
        }
	}
}
