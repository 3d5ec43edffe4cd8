/*
 * Reads the float radius of the NavMeshObstacle on the input and writes it to radiusOut before
 * firing the unnamed trigger. A missing obstacle produces the message NavMeshObstacle is NULL and
 * the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("radius", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Get")]
	[VisualLogicBlockDescriptionAttribute("Return radius (Single) property of NavMeshObstacle")]
	public class NavMeshObstacleradiusGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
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
				// The value is read at the moment In runs; later changes to the obstacle do not
				// update radiusOut until the block fires again.
				radiusOut.Value = _NavMeshObstacle.radius;
				ActivateTrigger();
				return;
			}
		}
	}
}
