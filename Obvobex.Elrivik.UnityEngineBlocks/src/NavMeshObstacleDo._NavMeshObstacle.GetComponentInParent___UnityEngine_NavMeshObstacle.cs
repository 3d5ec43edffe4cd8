/*
 * Exposes Unity's GetComponentInParent as a block. In checks the obstacle input, then walks from
 * its GameObject up through the parents looking for the Type in tIn. It stores the first component
 * found in result and copies tIn to tOut before firing the parameterless trigger. A null obstacle
 * sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponentInParent()

Input parameters:
 - NavMeshObstacle Instance (NavMeshObstacle)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentInParentDo : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name="t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name="t")]
		public Variable tOut;

		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			var objIn = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			if(objIn == null)
			{
				errorMessage.Value = "NavMeshObstacle Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = objIn.GetComponentInParent((Type)tIn.Value);
			// tOut is written after the lookup, so if the cast or the Unity call throws, neither
			// output changes.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
