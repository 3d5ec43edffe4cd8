/*
 * Reads the rigidbody property of the NavMeshObstacle on the input into rigidbodyOut. Without an
 * obstacle, it sets errorMessage and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sits under the inherited getters and is marked Obsolete, so referencing this class raises a
	/// compiler warning.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of NavMeshObstacle")]
	public class NavMeshObstaclerigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// The value is passed on even when it is null; the Error path covers only a
				// missing obstacle.
				rigidbodyOut.Value = _NavMeshObstacle.rigidbody;
				ActivateTrigger();
				return;
			}
		}
	}
}
