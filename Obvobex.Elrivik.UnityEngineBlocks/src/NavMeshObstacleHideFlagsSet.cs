/*
 * Assigns a HideFlags value to a NavMeshObstacle from a visual graph, then hands the same obstacle
 * on through NavMeshObstacleOut so later blocks can keep working on it. A null or destroyed
 * obstacle sets the error text and fires Error without touching any flags.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclehideFlagsSet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;

		[Parameter(VariableType.Output, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleOut;
		

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			NavMeshObstacle objIn = NavMeshObstacleIn.Value as NavMeshObstacle;
			var isNotNull = objIn != null;
			if(!(isNotNull))
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull)
			{
				// A null hideFlagsIn value throws on this cast, before NavMeshObstacleOut is
				// written or any trigger fires.
				objIn.hideFlags = ((HideFlags)hideFlagsIn.Value);
				NavMeshObstacleOut.Value = objIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
