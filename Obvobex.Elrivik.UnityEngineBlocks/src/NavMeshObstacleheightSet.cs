/*
 * Writes a float into the height of a NavMeshObstacle component held in a graph variable, then
 * passes the same component out so later blocks can chain on it. In fires Error with a message
 * when the component is missing, and otherwise assigns the height and continues.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// NavMeshObstacle.height Set()
	///
	/// Input parameters:
	/// - NavMeshObstacle (NavMeshObstacle)
	/// - height (Single)
	///
	/// Output parameters:
	/// - NavMeshObstacle (NavMeshObstacle)
	///
	/// </summary>
    [VisualLogicBlock(title: "height", path: "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Set")]
    [VisualLogicBlockDescription(value: "Sets height (Single) property of NavMeshObstacle")]
    [Serializable]
    public class NavMeshObstacleheightSet : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.Single), Name = "height")]
		public Variable heightIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleOut;
		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
        [EntryTrigger]
        public void In()
		{
			UnityEngine.NavMeshObstacle navmeshobstacleInInstance = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			if (navmeshobstacleInInstance == null)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The unboxing cast needs a boxed float exactly: a boxed int such as 2 throws
			// InvalidCastException here, before the output is written, while 2f assigns 2.
			navmeshobstacleInInstance.height = (System.Single)heightIn.Value;
			// The output holds the same component reference that was just changed, not a copy.
			NavMeshObstacleOut.Value = navmeshobstacleInInstance;
			ActivateTrigger();
		}
	}
}
