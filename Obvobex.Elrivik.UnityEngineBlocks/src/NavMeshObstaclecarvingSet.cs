/*
 * Sets the carving flag of the NavMeshObstacle on the input from the Boolean on carvingIn, then
 * hands the same obstacle on through NavMeshObstacleOut. A null obstacle leaves everything
 * unchanged and fires Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("carving", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Set")]
	[VisualLogicBlockDescriptionAttribute("Sets carving (Boolean) property of NavMeshObstacle")]
	public class NavMeshObstaclecarvingSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.InputVariable, typeof(System.Boolean), Name = "carving")]
		public Variable carvingIn;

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
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The Boolean input is cast without a null or type check; only the obstacle itself
				// was validated above.
				_NavMeshObstacle.carving = (System.Boolean)carvingIn.Value;
				// This is set after the property write, so blocks downstream see the obstacle with
				// carving already changed.
				NavMeshObstacleOut.Value = _NavMeshObstacle;
				ActivateTrigger();
				return;
			}
		}
	}
}
