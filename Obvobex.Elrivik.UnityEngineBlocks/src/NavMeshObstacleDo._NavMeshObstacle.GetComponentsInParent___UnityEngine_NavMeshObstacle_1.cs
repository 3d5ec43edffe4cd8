/*
 * Adds includeInactive to the parent search. In validates the obstacle and calls Unity's
 * GetComponentsInParent with the Type and the flag. It stores the Component array, then copies
 * both inputs to their outputs. For example, with the flag false a component on an inactive parent
 * is skipped; with it true, that component appears in the array too.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponentsInParent()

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
	public class NavMeshObstacleGetComponentsInParentDo1 : LogicBlock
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
			// The Error name registered here is the branch In fires on a null obstacle, so both
			// strings must stay identical for that path to connect.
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
			result.Value = objIn.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
