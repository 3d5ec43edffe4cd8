/*
 * Exposes the single-argument SkinnedCloth.SendMessageUpwards(methodName) as a logic block. When
 * the instance input is absent or of another type, In writes a message and fires Error. Otherwise
 * it sends the message up the hierarchy with no value, echoes methodName, stores the instance in
 * result, and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	[Obsolete]
[VisualLogicBlockDescription(@"SkinnedCloth.SendMessageUpwards()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class SkinnedClothSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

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
				// Only the method name is sent, with Unity's default RequireReceiver option, so an
				// error is logged if neither the GameObject nor any ancestor has that method.
				SkinnedClothInObj.SendMessageUpwards((System.String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = SkinnedClothInObj;
				ActivateTrigger();
			}
		}
	}
}
