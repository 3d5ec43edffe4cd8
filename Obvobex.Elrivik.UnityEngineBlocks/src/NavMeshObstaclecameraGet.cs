/*
 * Reads the camera property of the NavMeshObstacle on the input and puts it on cameraOut. When no
 * obstacle is given, it writes an error text and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Listed under the inherited getters for NavMeshObstacle. The Obsolete mark makes any code
	/// that references this class raise a compiler warning.
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of NavMeshObstacle")]
	public class NavMeshObstaclecameraGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		public Variable cameraOut;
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
				cameraOut.Value = _NavMeshObstacle.camera;
				ActivateTrigger();
				return;
			}
		}
	}
}
