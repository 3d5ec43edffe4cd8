/*
 * Extends the children search with an includeInactive flag. In checks the obstacle and passes the
 * Type and the flag to Unity's GetComponentsInChildren. It stores the resulting Component array
 * and copies both inputs to their outputs. When the flag is true, components under inactive
 * GameObjects are collected too; false gives the same set as the one-argument overload.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponentsInChildren()

Input parameters:
 - NavMeshObstacle Instance (NavMeshObstacle)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentsInChildrenDo1 : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name="t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name="t")]
		public Variable tOut;

		[Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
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
			// Unboxing includeInactiveIn.Value to bool needs an actual boxed bool: a null value or
			// another type throws here, before result or either copied output is written.
			result.Value = objIn.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
