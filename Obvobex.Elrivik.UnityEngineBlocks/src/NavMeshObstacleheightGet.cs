/*
 * Reads the height of a NavMeshObstacle component held in a graph variable and publishes it as a
 * float output. OnInitializeDefaultData registers the Exit and Error triggers. In, the entry
 * trigger, either writes height and continues, or writes an error message and fires Error.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// NavMeshObstacle.height Get()
	///
	/// Input parameters:
	/// - NavMeshObstacle (NavMeshObstacle)
	///
	/// Output parameters:
	/// - height (Single)
	///
	/// </summary>
    [VisualLogicBlock(title: "height", path: "UnityEngine/NavMeshObstacle", ParentName = "NavMeshObstacle Get")]
    [VisualLogicBlockDescription(value: "Return height (Single) property of NavMeshObstacle")]
    [Serializable]
    public class NavMeshObstacleheightGet : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NavMeshObstacle), Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Single), Name = "height")]
		public Variable heightOut;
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
			// The as cast turns a value of any other type into null, so a wrong-typed input takes
			// the same Error route as a missing one.
			UnityEngine.NavMeshObstacle navmeshobstacleInInstance = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			if (navmeshobstacleInInstance == null)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}
			heightOut.Value = navmeshobstacleInInstance.height;
			ActivateTrigger();
		}
	}
}
