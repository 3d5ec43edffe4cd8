/*
 * Reads the float carvingMoveThreshold of the NavMeshObstacle on the input into
 * carvingmovethresholdOut. With no obstacle, it sets the error text and fires Error rather than
 * the normal trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("carvingMoveThreshold", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Get")]
	[VisualLogicBlockDescriptionAttribute("Return carvingMoveThreshold (Single) property of NavMeshObstacle")]
	public class NavMeshObstaclecarvingMoveThresholdGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(System.Single), Name = "carvingMoveThreshold")]
		public Variable carvingmovethresholdOut;
		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NavMeshObstacle _NavMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			// UnityEngine.Object overloads != so that a destroyed component also compares equal to
			// null here. A reference to a destroyed obstacle therefore goes down the Error branch
			// too.
			bool isNotNull = _NavMeshObstacle != null;
			if (isNotNull == false)
			{
				// The message is set before the trigger fires, so it is already present when Error
				// runs.
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				carvingmovethresholdOut.Value = _NavMeshObstacle.carvingMoveThreshold;
				ActivateTrigger();
				return;
			}
		}
	}
}
