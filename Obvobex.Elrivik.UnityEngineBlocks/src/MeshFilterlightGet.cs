/*
 * Graph block that outputs the light value of a MeshFilter. In reads the component from
 * MeshFilterIn, then sets lightOut and fires the parameterless trigger, or sets errorMessage and
 * fires Error when none is present.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("light", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of MeshFilter")]
	[Obsolete]
	public class MeshFilterlightGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(Light), Name = "light")]
		public Obvobex.Elrivik.Runtime.Variable lightOut;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// The trigger names registered here must match the strings In uses, because Error is
			// fired by this exact name.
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
			lightOut.Value = meshFilter.light;
			ActivateTrigger();
			return;
		}
		}
	}
}
