/*
 * Graph block that outputs the particleSystem value of a MeshFilter. In reads the component from
 * MeshFilterIn, then writes particlesystemOut and fires the parameterless trigger, or, when the
 * component is missing, writes errorMessage and fires the Error trigger.
 */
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			var isNotNull = meshFilter != null;
		if (!isNotNull) 
		{
			errorMessage.Value = "MeshFilter is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull) 
		{
			// The value is forwarded unchecked, so a null result still leaves through the success
			// trigger and not through Error.
			particlesystemOut.Value = meshFilter.particleSystem;
			ActivateTrigger();
			return;
		}
		}
	}
}
