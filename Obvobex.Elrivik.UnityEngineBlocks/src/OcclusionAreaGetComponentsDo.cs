/*
 * Wraps Unity's GetComponents(Type), which returns an array, as a block. In validates the
 * OcclusionArea input and reports a failure through errorMessage and the Error trigger. On success
 * it stores every component of the requested type on the same GameObject in result as a Component
 * array. It then echoes the type to typeOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.GetComponents()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
	public class OcclusionAreaGetComponentsDo : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for both an empty input and a wrong type.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips every output assignment, so downstream blocks see the
				// values left from earlier runs.
				return;
			}
			// Only the one GameObject is searched. When nothing matches, the array is empty rather
			// than null.
			result.Value = OcclusionAreaInValue.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
}
