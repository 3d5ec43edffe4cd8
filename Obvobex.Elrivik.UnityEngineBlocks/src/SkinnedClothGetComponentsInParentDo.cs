/*
 * Turns SkinnedCloth.GetComponentsInParent(Type) into a logic block. In validates the instance
 * input and reports a null one through errorMessage and the Error trigger. Otherwise the
 * components of type t found on the object and its parents are stored in result, t is echoed to
 * tOut, and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	[Obsolete]
[VisualLogicBlockDescription(@"SkinnedCloth.GetComponentsInParent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class SkinnedClothGetComponentsInParentDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			UnityEngine.SkinnedCloth SkinnedClothInObj = SkinnedClothIn.Value  as UnityEngine.SkinnedCloth;
			if (SkinnedClothInObj == null)
			{
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// Only the one-argument overload is called, so Unity's default handling of
				// inactive objects applies. The includeInactive variant is
				// SkinnedClothGetComponentsInParentDo1.
				result.Value = SkinnedClothInObj.GetComponentsInParent((System.Type)tIn.Value);
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
	}
}
