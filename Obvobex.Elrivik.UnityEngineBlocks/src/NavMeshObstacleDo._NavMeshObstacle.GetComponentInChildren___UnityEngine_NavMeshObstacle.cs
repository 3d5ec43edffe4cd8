/*
 * Wraps one call to Unity's GetComponentInChildren as a visual logic block. In reads the obstacle
 * and a Type from input variables, then searches the obstacle's GameObject and its descendants. It
 * writes the first match to result and a copy of the Type to tOut. A missing obstacle takes the
 * Error branch instead, and no search runs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponentInChildren()

Input parameters:
 - NavMeshObstacle Instance (NavMeshObstacle)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentInChildrenDo : LogicBlock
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
			// The as cast yields null for a value of another type, and Unity's overloaded
			// comparison also treats a destroyed obstacle as null, so both cases land on the Error
			// branch.
			if(objIn == null)
			{
				errorMessage.Value = "NavMeshObstacle Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = objIn.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
