/*
 * Calls Object.FindSceneObjectsOfType for the Type in typeIn, stores the returned array in result,
 * and copies the type to typeOut. Only "Exit" is registered. In() then fires the default trigger
 * followed by the custom triggers, which this block enables through GetUseCustomTriggers.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Object.FindSceneObjectsOfType()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
	[VisualLogicBlock("FindSceneObjectsOfType", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectFindSceneObjectsOfTypeDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The query runs before the echo, so an exception thrown here leaves both result and
			// typeOut unset.
			result.Value = UnityEngine.Object.FindSceneObjectsOfType((Type)typeIn.Value);
			typeOut.Value = (Type)typeIn.Value;
			ActivateTrigger();
			// This runs second, after ActivateTrigger(), and relies on GetUseCustomTriggers
			// returning true.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
