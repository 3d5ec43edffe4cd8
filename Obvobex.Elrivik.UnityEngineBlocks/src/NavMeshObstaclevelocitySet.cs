/*
 * Writes the Vector3 from velocityIn into the velocity of the NavMeshObstacle on the input, then
 * hands the same obstacle on via NavMeshObstacleOut. When no obstacle is given, it writes an error
 * message and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Set")]
	[VisualLogicBlockDescriptionAttribute("Sets velocity (Vector3) property of NavMeshObstacle")]
	public class NavMeshObstaclevelocitySet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.InputVariable, typeof(UnityEngine.Vector3), Name = "velocity")]
		public Variable velocityIn;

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
				// The whole Vector3 is replaced in one assignment. The velocity input is cast with
				// no check of its own; only the obstacle was validated.
				_NavMeshObstacle.velocity = (UnityEngine.Vector3)velocityIn.Value;
				NavMeshObstacleOut.Value = _NavMeshObstacle;
				ActivateTrigger();
				return;
			}
		}
	}
}
