/*
 * Graph block that sets a MeshFilter's tag. In takes the component from MeshFilterIn, assigns the
 * string from tagIn to it, forwards the same instance through MeshFilterOut and fires the
 * parameterless trigger; with no component it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of MeshFilter")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Set")]
	[Obsolete]
	public class MeshFiltertagSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		public Obvobex.Elrivik.Runtime.Variable MeshFilterOut;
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
			// The explicit string cast throws for a value of another type, and because the tag is
			// assigned before the output and trigger, blocks that run afterwards see the new tag.
			meshFilter.tag = (string) tagIn.Value;
			MeshFilterOut.Value = meshFilter;
			ActivateTrigger();
			return;
		}
		}
	}
}
