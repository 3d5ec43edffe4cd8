/*
 * Exposes SkinnedCloth.GetComponents(Type) as a logic block with separate success and error exits.
 * On In, the instance input is checked first. A missing instance writes a message and fires Error.
 * Otherwise the array of found components goes to result, the type input is echoed to typeOut, and
 * the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SkinnedCloth.GetComponents()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothGetComponentsDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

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
			// The as-cast yields null both for an empty input and for a value of another type, so
			// both take the Error path. Unity's overloaded equality also treats a destroyed
			// instance as null here.
			UnityEngine.SkinnedCloth SkinnedClothInObj = SkinnedClothIn.Value  as UnityEngine.SkinnedCloth;
			if (SkinnedClothInObj == null)
			{
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				result.Value = SkinnedClothInObj.GetComponents((System.Type)typeIn.Value);
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
	}
}
