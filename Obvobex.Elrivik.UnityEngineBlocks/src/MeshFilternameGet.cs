/*
 * Graph block that outputs a MeshFilter's name string. In resolves the component from
 * MeshFilterIn, then writes nameOut and fires the parameterless trigger, or, for a missing
 * component, writes errorMessage and fires the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of MeshFilter")]
	[VisualLogicBlockAttribute("name", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	[Obsolete]
	public class MeshFilternameGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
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
			// The as-cast turns an empty or wrongly typed input into null, and Unity's overloaded
			// != treats a destroyed component as null too.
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
			nameOut.Value = meshFilter.name;
			ActivateTrigger();
			return;
		}
		}
	}
}
