/*
 * Calls a named static Java method that returns nothing, on the class of a given
 * AndroidJavaObject. On In a missing or wrongly typed instance sets the error message, fires the
 * Error trigger, and nothing else happens. Otherwise CallStatic runs, the method name and args are
 * copied to their outputs, and the instance itself goes out through result before the plain
 * trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"AndroidJavaObject.CallStatic()

Input parameters:
 - AndroidJavaObject Instance (AndroidJavaObject)
 - methodName (String)
 - args (Object[])

Output parameters:
 - methodName (String)
 - args (Object[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CallStatic", "UnityEngine/AndroidJavaObject", ParentName= "AndroidJavaObject Do")]
	public class AndroidJavaObjectCallStaticDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.AndroidJavaObject), Name = "AndroidJavaObject Instance")]
		public Obvobex.Elrivik.Runtime.Variable AndroidJavaObjectIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.AndroidJavaObject), Name = "AndroidJavaObject")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// as yields null for an empty input and for any value of another type alike, and both
			// are reported by the same message.
			AndroidJavaObject tmpInst = AndroidJavaObjectIn.Value as AndroidJavaObject;
			if (tmpInst == null)
			{
				this.errorMessage.Value = "AndroidJavaObject Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The instance is needed only to reach its class. The casts and the call are outside
			// any try, so a thrown exception ends In with no outputs set.
			tmpInst.CallStatic((String)methodNameIn.Value, (object[])argsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			// result hands the unchanged instance on, so later blocks can keep working on the same
			// Java object.
			result.Value = tmpInst;
			this.ActivateTrigger();
		}
	}

}
