using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Marked Obsolete and listed under the "[Inherited] Mesh Get" group, because name is a member
	/// inherited from UnityEngine.Object rather than declared on Mesh.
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
			// Null and non-Mesh inputs both end up null here and take the error path.
			var Case0 = MeshIn.Value as UnityEngine.Mesh;
			var Case0_conditionValue = Case0 != null;
			
			// On error, nameOut keeps its previous value.
			if (!Case0_conditionValue)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (Case0_conditionValue)
			{
				// The output is declared in the editor as a string.
				nameOut.Value = Case0.name;
				ActivateTrigger();
			}
		}
	}
}
