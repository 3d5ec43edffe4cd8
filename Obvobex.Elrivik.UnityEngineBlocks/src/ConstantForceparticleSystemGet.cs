/*
 * Getter block that outputs the particleSystem property of a ConstantForce through
 * particlesystemOut, once In has confirmed the input is a ConstantForce that Unity does not
 * consider null.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ConstantForce")]
	public class ConstantForceparticleSystemGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Registers the two output triggers; In fires Error by name when the instance check fails.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The result of the property is stored without a null check of its own.
				particlesystemOut.Value = constantForce.particleSystem;
				ActivateTrigger();
			}
		}
	}
}
