/*
 * Graph block that outputs the renderer value of a MeshFilter. In takes the component from
 * MeshFilterIn and either fills rendererOut and fires the parameterless trigger, or fills
 * errorMessage and fires Error for a missing component.
 */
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
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			var isNotNull = meshFilter != null;
		if (!isNotNull) 
		{
			// The message is set before Error fires so that downstream error handling sees it, and
			// rendererOut is not written on this path.
			errorMessage.Value = "MeshFilter is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull) 
		{
			rendererOut.Value = meshFilter.renderer;
			ActivateTrigger();
			return;
		}
		}
	}
}
