/*
 * Graph block that outputs the networkView value of a MeshFilter. In reads the component from
 * MeshFilterIn, then writes networkviewOut and fires the parameterless trigger, or writes
 * errorMessage and fires Error when no component is present.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of MeshFilter")]
	[VisualLogicBlockAttribute("networkView", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	[Obsolete]
	public class MeshFilternetworkViewGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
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
			// An empty input, an input of another type and a destroyed component all become null
			// here, through the as-cast and Unity's overloaded != respectively, and so go to
			// Error.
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
			networkviewOut.Value = meshFilter.networkView;
			ActivateTrigger();
			return;
		}
		}
	}
}
