/*
 * Reads the rigidbody2D property of the NavMeshObstacle on the input into rigidbody2dOut. If the
 * obstacle is missing, it writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Listed with the inherited getters; unlike the other inherited blocks here, this class
	/// carries no Obsolete mark.
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of NavMeshObstacle")]
	public class NavMeshObstaclerigidbody2DGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;


		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
				// A null result is passed through unchanged and still fires the normal trigger,
				// since only the obstacle is checked.
				rigidbody2dOut.Value = _NavMeshObstacle.rigidbody2D;
				ActivateTrigger();
				return;
			}
		}
	}
}
