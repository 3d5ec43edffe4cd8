/*
 * Follows the same flow as the Type-based GetComponent block, but the component type arrives as a
 * string, which Unity resolves by type name. result receives the found component or null, and the
 * string is copied to typeOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponent()

Input parameters:
 - NavMeshObstacle Instance (NavMeshObstacle)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentDo1 : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name="type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(string), Name="type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			var objIn = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			// Only the obstacle is validated here; an empty or unknown type name is not rejected
			// by the block and goes straight to Unity's lookup.
			if(objIn == null)
			{
				errorMessage.Value = "NavMeshObstacle Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = objIn.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
