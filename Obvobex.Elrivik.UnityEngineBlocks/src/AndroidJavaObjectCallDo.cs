/*
 * Calls a named Java method that returns nothing on a given AndroidJavaObject. On In the instance
 * is checked first: if it is missing, the error message is set, the Error trigger fires and
 * nothing else is written. Otherwise the call runs, the method name and args are copied out, and
 * the same instance goes out through result before the plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"AndroidJavaObject.Call()

Input parameters:
 - AndroidJavaObject Instance (AndroidJavaObject)
 - methodName (String)
 - args (Object[])

Output parameters:
 - methodName (String)
 - args (Object[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Call", "UnityEngine/AndroidJavaObject", ParentName= "AndroidJavaObject Do")]
	public class AndroidJavaObjectCallDo : Obvobex.Elrivik.Runtime.LogicBlock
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

		/// <summary>
		/// The display Name here is "AndroidJavaObject", not "result", and this output carries back
		/// the instance the method was called on.
		/// </summary>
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
			// The as cast gives null both for an empty input and for a value that is not an
			// AndroidJavaObject, so both cases take the Error path.
			AndroidJavaObject tmpInst = AndroidJavaObjectIn.Value as AndroidJavaObject;
			if (tmpInst == null)
			{
				this.errorMessage.Value = "AndroidJavaObject Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Exceptions from the casts or from the Java call are not caught, so they leave In
			// before any output is written and before either trigger fires.
			tmpInst.Call((String)methodNameIn.Value, (object[])argsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			// Passing the instance on lets the next block keep working on the same Java object.
			result.Value = tmpInst;
			this.ActivateTrigger();
		}
	}

}
