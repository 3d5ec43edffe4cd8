/*
 * Wraps the list-filling GetComponents(Type, List<Component>) overload of SkinnedCloth in a logic
 * block. In checks the instance and reports through errorMessage and the Error trigger when it is
 * absent. Otherwise the caller's list is filled, the type and the list are passed through to their
 * outputs, and the parameterless trigger fires.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SkinnedCloth.GetComponents()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothGetComponentsDo1 : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// The caller supplies this list, because the block creates no list of its own.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;

		public Variable result;
		

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.SkinnedCloth SkinnedClothInObj = SkinnedClothIn.Value  as UnityEngine.SkinnedCloth;
			if (SkinnedClothInObj == null)
			{
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// Results land in the supplied list rather than in a return value, so resultsOut
				// hands the same list object onward, now filled by Unity.
				SkinnedClothInObj.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
				typeOut.Value = typeIn.Value;
				resultsOut.Value = resultsIn.Value;
				// result carries the SkinnedCloth instance itself, not the components that were
				// found.
				result.Value = SkinnedClothInObj;
				ActivateTrigger();
			}
		}
	}
}
