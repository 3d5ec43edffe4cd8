/*
 * Outputs a Mesh's name string when In fires, or sets "Mesh is NULL" and fires Error when the
 * input is not a usable Mesh.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Marked Obsolete, so code that references this class directly gets a compiler warning; the
	/// block's behavior is unaffected.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("name", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of Mesh")]
	public class MeshnameGet : LogicBlock
	{
		
		public Variable MeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		
		{
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				nameOut.Value = mesh.name;
				ActivateTrigger();
			}
		}
	}
}
