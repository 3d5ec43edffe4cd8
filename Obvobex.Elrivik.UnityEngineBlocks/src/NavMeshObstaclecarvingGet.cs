/*
 * Reads the Boolean carving flag from the NavMeshObstacle on the input, writes it to carvingOut
 * and continues through the unnamed trigger. A missing obstacle sends an error message out through
 * the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("carving", "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Get")]
	[VisualLogicBlockDescriptionAttribute("Return carving (Boolean) property of NavMeshObstacle")]
	public class NavMeshObstaclecarvingGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(System.Boolean), Name = "carving")]
		public Variable carvingOut;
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
			// The as cast yields null for a value of any other type, so a wrong-typed input also
			// takes the Error path below.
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
				carvingOut.Value = _NavMeshObstacle.carving;
				ActivateTrigger();
				return;
			}
		}
	}
}
