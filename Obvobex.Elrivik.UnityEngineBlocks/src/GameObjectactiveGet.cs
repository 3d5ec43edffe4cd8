/*
 * Reads the active flag of a GameObject input into the active output on entry. If the input is
 * null or not a GameObject, the block writes an error message and fires Error instead. Each call
 * fires exactly one of Error or the plain trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("active", "UnityEngine/GameObject", ParentName = "GameObject Get")]
	[VisualLogicBlockDescription("Return active (Boolean) property of GameObject")]
	public class GameObjectactiveGet : LogicBlock
	{
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "active")]
		public Variable activeOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The as cast gives null for values of another type, so those reach the Error branch.
			UnityEngine.GameObject instance = GameObjectIn.Value as UnityEngine.GameObject;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "GameObject is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (condition)
				{
					activeOut.Value = instance.active;
					ActivateTrigger();
				}
			}
		}
	}
	
}
