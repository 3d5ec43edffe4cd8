/*
 * Reads the Transform of the NavMeshObstacle on the input into transformOut. A missing obstacle is
 * reported through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Grouped under the inherited getters and marked Obsolete, so any reference to this class
	/// produces a compiler warning.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of NavMeshObstacle")]
	public class NavMeshObstacletransformGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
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
				// Every component has a Transform, so once the null check passes, this output gets
				// a reference to the obstacle's own Transform.
				transformOut.Value = _NavMeshObstacle.transform;
				ActivateTrigger();
				return;
			}
		}
	}
}
