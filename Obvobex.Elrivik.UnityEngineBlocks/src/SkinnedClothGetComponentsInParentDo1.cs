/*
 * Offers the two-argument SkinnedCloth.GetComponentsInParent overload as a logic block, adding an
 * includeInactive flag to the type filter. In rejects a missing instance through errorMessage and
 * Error. Otherwise it stores the found components in result, echoes both inputs to their outputs,
 * and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SkinnedCloth.GetComponentsInParent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothGetComponentsInParentDo1 : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In ()
		{
			// A null input, a value of another type, or a destroyed instance all become null here
			// and take the Error path.
			UnityEngine.SkinnedCloth SkinnedClothInObj = SkinnedClothIn.Value  as UnityEngine.SkinnedCloth;
			if (SkinnedClothInObj == null)
			{
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// Unboxing includeInactiveIn to Boolean throws if the variable holds null or a
				// value that is not a bool, so the flag must be set before In fires.
				result.Value = SkinnedClothInObj.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
				tOut.Value = tIn.Value;
				// Both inputs are copied only after the call succeeds, so the outputs stay
				// unchanged on the Error path.
				includeInactiveOut.Value = includeInactiveIn.Value;
				ActivateTrigger();
			}
		}
	}
}
