/*
 * Wraps the two-argument SkinnedCloth.SendMessage(methodName, value) as a logic block. When the
 * instance input is null or not a SkinnedCloth, In sends nothing, writes a message and fires
 * Error. Otherwise it dispatches the message, copies methodName and value to their outputs, puts
 * the instance in result, and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	[VisualLogicBlockDescription(@"SkinnedCloth.SendMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class SkinnedClothSendMessageDo1 : LogicBlock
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
				// With no options argument, Unity uses its default of RequireReceiver, so a
				// GameObject without a matching method logs an error. valueIn is passed as an
				// untyped object and may be null.
				SkinnedClothInObj.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result holds the cloth instance after the send, because SendMessage has no
				// return value.
				result.Value = SkinnedClothInObj;
				ActivateTrigger();
			}
		}
	}
}
