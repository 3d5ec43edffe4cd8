/*
 * Writes the float from carvingMoveThresholdIn into the carvingMoveThreshold of the
 * NavMeshObstacle on the input. It then passes that same obstacle out on NavMeshObstacleOut so
 * further blocks can keep working on it. Without an obstacle, nothing is written and the Error
 * trigger fires with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("carvingMoveThreshold", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Set")]
	[VisualLogicBlockDescriptionAttribute("Sets carvingMoveThreshold (Single) property of NavMeshObstacle")]
	public class NavMeshObstaclecarvingMoveThresholdSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.InputVariable, typeof(System.Single), Name = "carvingMoveThreshold")]
		public Variable carvingMoveThresholdIn;

		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleOut;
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
			bool isNotNull = _NavMeshObstacle != null;
			if (isNotNull == false)
			{
				// The message is set before Error fires, so it is already on that output when the
				// trigger runs.
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// Only the obstacle is checked for null; the threshold input is cast to Single
				// without any check of its own.
				_NavMeshObstacle.carvingMoveThreshold = (System.Single)carvingMoveThresholdIn.Value;
				NavMeshObstacleOut.Value = _NavMeshObstacle;
				ActivateTrigger();
				return;
			}
		}
	}
}
