/*
 * Turns the NavMeshObstacle on the input on or off from the Boolean in enabledIn, and returns the
 * same obstacle on NavMeshObstacleOut for chaining. If no obstacle arrives, it writes an error
 * text and fires Error without touching anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Set")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of NavMeshObstacle")]
	public class NavMeshObstacleenabledSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.InputVariable, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;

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
			// The as cast turns a value that is not a NavMeshObstacle into null, and Unity's
			// overloaded null check treats a destroyed component the same way, so both reach the
			// Error branch.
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
				_NavMeshObstacle.enabled = (System.Boolean)enabledIn.Value;
				NavMeshObstacleOut.Value = _NavMeshObstacle;
				ActivateTrigger();
				return;
			}
		}
	}
}
