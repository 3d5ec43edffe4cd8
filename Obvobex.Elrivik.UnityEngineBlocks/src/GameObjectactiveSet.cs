/*
 * Sets the active flag of a GameObject input from the Boolean active input. It then passes the
 * same instance on through GameObjectOut and fires the plain trigger. If the input is null or not
 * a GameObject, the block writes an error message and fires Error without changing any object.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("active", "UnityEngine/GameObject", ParentName = "GameObject Set")]
	[VisualLogicBlockDescription("Sets active (Boolean) property of GameObject")]
	public class GameObjectactiveSet : LogicBlock
	{
		public Variable GameObjectIn;
		[Parameter(VariableType.In, typeof(bool), Name = "active")]
		public Variable activeIn;
		public Variable GameObjectOut;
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
					// The bool cast throws if activeIn is null or holds another type.
					instance.active = (bool)activeIn.Value;
					GameObjectOut.Value = instance;
					ActivateTrigger();
				}
			}
		}
	}
	
}
