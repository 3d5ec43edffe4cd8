/*
 * Exposes SkinnedCloth.SendMessageUpwards with a method name, an argument and options as a logic
 * block. In first rejects a null or wrongly typed instance by setting errorMessage and firing
 * Error. Otherwise it sends the message up the hierarchy, echoes all three inputs, stores the
 * instance in result, and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	[VisualLogicBlockDescription(@"SkinnedCloth.SendMessageUpwards()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class SkinnedClothSendMessageUpwardsDo : LogicBlock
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

		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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
				// SendMessageUpwards calls the method on the scripts of this GameObject and then
				// on each ancestor in turn. The options value decides whether a missing receiver
				// is logged. optionsIn is unboxed, so a null value throws instead of reaching the
				// Error trigger.
				SkinnedClothInObj.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// result carries the cloth instance after the call.
				result.Value = SkinnedClothInObj;
				ActivateTrigger();
			}
		}
	}
}
