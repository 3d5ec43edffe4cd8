/*
 * Exposes the two-argument GetComponentsInParent(Type, bool) as a block. In checks the
 * OcclusionArea input, and if it is missing it writes errorMessage and fires Error. Otherwise it
 * stores the matching components from the object and its ancestors in result. It echoes the type
 * and the includeInactive flag to their outputs and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.GetComponentsInParent()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
	public class OcclusionAreaGetComponentsInParentDo1 : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
			// Null here covers both an unset input and a value that is not an OcclusionArea.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				// Nothing is written to the outputs on this path, so they keep the values from any
				// earlier run.
				return;
			}
			// includeInactiveIn must hold a boxed bool for this unboxing. A true value makes the
			// search include components on inactive ancestors.
			result.Value = OcclusionAreaInValue.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// The flag and the type are echoed so later blocks can chain on the same arguments.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
	}
}
