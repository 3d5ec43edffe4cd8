/*
 * Calls SetActiveRecursively on the GameObject in the input variable, passing it the Boolean state
 * input. If the input is null or not a GameObject, the block sets an error message and fires the
 * Error trigger instead. Otherwise it echoes the state to its output, passes the instance on
 * through result, and continues the flow.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GameObject.SetActiveRecursively() 
	/// 
	/// Input parameters:
	///  - GameObject Instance (GameObject)
	///  - state (Boolean)
	///  
	/// Output parameters: 
	///  - state (Boolean)
	/// </summary>
	[VisualLogicBlock("SetActiveRecursively", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	[VisualLogicBlockDescription("GameObject.SetActiveRecursively()\r\n\r\nInput parameters:\r\n - GameObject Instance (GameObject)\r\n - state (Boolean)\r\n\r\nOutput parameters:\r\n - state (Boolean)\r\n")]
	public class GameObjectSetActiveRecursivelyDo : LogicBlock
	{
		public Variable GameObjectIn;
		[Parameter(VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateIn;
		public Variable stateOut;
		public Variable result;
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.GameObject instance = GameObjectIn.Value as UnityEngine.GameObject;
			// The as cast yields null for any value that is not a GameObject, so a wrong type also
			// takes this path.
			if (instance == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the plain trigger from also firing after Error.
				return;
			}
			
			instance.SetActiveRecursively((bool)stateIn.Value);
			stateOut.Value = stateIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
}
