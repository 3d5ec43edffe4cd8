/*
 * Exposes Unity's GetComponent lookup by type name as a block. In resolves the OcclusionArea
 * input. If that fails, it writes a message to errorMessage and fires Error. Otherwise it stores
 * the found component in result, echoes the name to typeOut and fires the default trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers used here.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.GetComponent()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
	public class OcclusionAreaGetComponentDo1 : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty input and for a value of another type, so
			// both cases take the Error path.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				// Returning early leaves result and typeOut holding whatever values they had
				// before this call.
				return;
			}
			// The lookup is by type name string. When nothing matches, Unity returns null, and
			// that null is stored as result.
			result.Value = OcclusionAreaInValue.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
}
