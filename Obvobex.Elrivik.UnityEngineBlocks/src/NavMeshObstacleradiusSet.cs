/*
 * Assigns the float from radiusIn to the radius of the NavMeshObstacle on the input, then passes
 * the obstacle on via NavMeshObstacleOut and fires the unnamed trigger. With no obstacle, it
 * writes an error text and fires Error, leaving radius unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("radius", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Set")]
	[VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of NavMeshObstacle")]
	public class NavMeshObstacleradiusSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.InputVariable, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;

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
				// No range check is made here; the Single is handed straight to the component, and
				// only the obstacle input was tested for null.
				_NavMeshObstacle.radius = (System.Single)radiusIn.Value;
				NavMeshObstacleOut.Value = _NavMeshObstacle;
				ActivateTrigger();
				return;
			}
		}
	}
}
