/*
 * Graph block that renames a MeshFilter. In takes the component from MeshFilterIn, assigns it the
 * string from nameIn, passes the same instance on through MeshFilterOut and fires the
 * parameterless trigger; with no component it fills errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of MeshFilter")]
	[VisualLogicBlockAttribute("name", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Set")]
	[Obsolete]
	public class MeshFilternameSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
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
			// The explicit string cast throws if nameIn holds a value of another type, and it does
			// so before MeshFilterOut or any trigger is touched.
			meshFilter.name = (string) nameIn.Value;
			MeshFilterOut.Value = meshFilter;
			ActivateTrigger();
			return;
		}
		}
	}
}
