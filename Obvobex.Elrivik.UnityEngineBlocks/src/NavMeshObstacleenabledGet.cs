/*
 * Reads whether the NavMeshObstacle on the input is enabled and puts that Boolean on enabledOut. A
 * NULL obstacle is reported through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Shown among the inherited getters; Obsolete makes references to this class produce compiler
	/// warnings.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of NavMeshObstacle")]
	public class NavMeshObstacleenabledGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledOut;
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
				// enabled reports the component's own flag, not whether its GameObject is active
				// in the hierarchy.
				enabledOut.Value = _NavMeshObstacle.enabled;
				ActivateTrigger();
				return;
			}
		}
	}
}
