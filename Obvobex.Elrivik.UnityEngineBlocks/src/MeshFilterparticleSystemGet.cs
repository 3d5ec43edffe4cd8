using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of MeshFilter")]
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	public class MeshFilterparticleSystemGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// The names "Exit" and "Error" must match the strings used by ActivateTrigger calls.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// A value that is not a MeshFilter becomes null through "as", so a wrong type takes
			// the same Error path as an empty input.
			MeshFilter MeshFilter0 = MeshFilterIn.Value as MeshFilter;
			var five = MeshFilter0 != null;
		if (!five) 
		{
			errorMessage.Value = "MeshFilter is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (five) 
		{
			// The output is written before the trigger fires so that nodes run from it read the
			// new value.
			particlesystemOut.Value = (UnityEngine.ParticleSystem) MeshFilter0.particleSystem;
			ActivateTrigger();
			return;
		}
		}
	}
}
