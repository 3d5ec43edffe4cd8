using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of MeshFilter")]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	[Obsolete]
	public class MeshFilterrendererGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(Renderer), Name = "renderer")]
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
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
			rendererOut.Value = (UnityEngine.Renderer) MeshFilter0.renderer;
			ActivateTrigger();
			return;
		}
		}
	}
}
