/*
 * Reads the hideFlags value of a NavMeshObstacle into an output variable for a visual graph. When
 * the obstacle input is null or destroyed, the block writes a message and takes the Error branch
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclehideFlagsGet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		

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
			// Reached only with a live obstacle, because the null case has already returned;
			// hideFlags is read and stored as a HideFlags enum value.
			if(isNotNull)
			{
				hideflagsOut.Value = objIn.hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}
