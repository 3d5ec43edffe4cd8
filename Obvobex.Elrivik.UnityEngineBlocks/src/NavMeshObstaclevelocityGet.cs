/*
 * Reads the Vector3 velocity of the NavMeshObstacle on the input into velocityOut and fires the
 * unnamed trigger. A missing obstacle instead sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Get")]
	[VisualLogicBlockDescriptionAttribute("Return velocity (Vector3) property of NavMeshObstacle")]
	public class NavMeshObstaclevelocityGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.Vector3), Name = "velocity")]
		public Variable velocityOut;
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
			// The as cast yields null for anything that is not a NavMeshObstacle, sending such
			// input to Error.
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
				// Vector3 is a struct, so the output holds a copy taken at this moment; changing
				// that copy does not change the obstacle.
				velocityOut.Value = _NavMeshObstacle.velocity;
				ActivateTrigger();
				return;
			}
		}
	}
}
