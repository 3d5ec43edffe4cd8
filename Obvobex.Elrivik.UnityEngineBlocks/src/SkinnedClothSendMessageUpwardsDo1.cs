/*
 * Wraps the SendMessageUpwards(methodName, value) overload of SkinnedCloth as a logic block. A
 * null or non-SkinnedCloth instance input writes a message to errorMessage and fires Error.
 * Otherwise the message travels from the object's GameObject up through its parents, methodName
 * and value are echoed, the instance goes to result, and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SkinnedCloth.SendMessageUpwards()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(Object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(Object), Name = "value")]
		public Variable valueOut;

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
				// Without an options argument, Unity applies RequireReceiver, so an error is
				// logged when no object along the parent chain implements the method.
				SkinnedClothInObj.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result carries the instance onward, because SendMessageUpwards returns nothing.
				result.Value = SkinnedClothInObj;
				ActivateTrigger();
			}
		}
	}
}
