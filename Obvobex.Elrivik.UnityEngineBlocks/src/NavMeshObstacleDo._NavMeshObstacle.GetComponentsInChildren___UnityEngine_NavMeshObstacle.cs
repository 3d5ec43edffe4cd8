/*
 * Bridges Unity's GetComponentsInChildren(Type) into the block graph. In validates the obstacle
 * and gathers every matching component on its GameObject and descendants into a Component array
 * for result. It also copies the Type to tOut. With this overload Unity leaves out inactive
 * GameObjects; the includeInactive variant covers those.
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentsInChildrenDo : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name="t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name="t")]
		public Variable tOut;

		/// <summary>
		/// Holds the array Unity returns; when nothing matches, it is an empty array rather than
		/// null.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			var objIn = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			// Checked before tIn is read, so a bad Type input is never cast when the obstacle is
			// missing.
			if(objIn == null)
			{
				errorMessage.Value = "NavMeshObstacle Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = objIn.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
