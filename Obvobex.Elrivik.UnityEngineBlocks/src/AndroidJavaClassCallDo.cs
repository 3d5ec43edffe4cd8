/*
 * Wraps one call of Unity's AndroidJavaClass.Call for the visual logic graph. In reads the wrapper
 * instance, the method name and the argument array from input variables and makes the call. It
 * then copies the name and arguments to matching outputs and the instance to result, and fires the
 * success trigger. A missing or wrongly typed instance takes the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Call", "UnityEngine/AndroidJavaClass", ParentName = "[Inherited] AndroidJavaClass Do")]
	[VisualLogicBlockDescriptionAttribute(@"AndroidJavaClass.Call()

Input parameters:
 - AndroidJavaClass Instance (AndroidJavaClass)
 - methodName (String)
 - args (Object[])

Output parameters:
 - methodName (String)
 - args (Object[])
")]
	public class AndroidJavaClassCallDo : LogicBlock
	{
		public Variable AndroidJavaClassIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.WriteOnly, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.WriteOnly, typeof(object[]), Name = "args")]
		public Variable argsIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(object[]), Name = "args")]
		public Variable argsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			// The names registered here must match the strings given to ActivateTrigger, since In
			// fires Error by name.
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast gives null both when the input is unset and when it holds another type,
			// so both cases take the Error path.
			var AndroidJavaClass = AndroidJavaClassIn.Value as AndroidJavaClass;
			if (AndroidJavaClass == null) {
				errorMessage.Value = "AndroidJavaClass Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This uses the void overload, so any Java return value is dropped. Exceptions from
			// the casts or the call are not caught here and do not reach the Error trigger.
			AndroidJavaClass.Call((string) methodNameIn.Value, (object[]) argsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			result.Value = AndroidJavaClass;
			ActivateTrigger();
		}
	}
}
