/*
 * Invokes a static Java method through an AndroidJavaClass held in a logic variable. In rejects a
 * missing instance through the Error trigger with a message. Otherwise it calls CallStatic with
 * the cast method name and argument array, copies those inputs to the matching outputs and fires
 * the success trigger last.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"CallStatic",
		"UnityEngine/AndroidJavaClass",
		ParentName="[Inherited] AndroidJavaClass Do")]
	[VisualLogicBlockDescription(
		"AndroidJavaClass.CallStatic()"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - AndroidJavaClass Instance (AndroidJavaClass)"+"\r\n"+
		" - methodName (String)"+"\r\n"+
		" - args (Object[])"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - methodName (String)"+"\r\n"+
		" - args (Object[])"+"\r\n")]
	public class AndroidJavaClassCallStaticDo : LogicBlock
	{
		public Variable AndroidJavaClassIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object[]), Name="args")]
		public Variable argsIn;
		[Parameter(VariableType.Out, typeof(object[]), Name="args")]
		public Variable argsOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for any value that is not an AndroidJavaClass, so a wrong
			// type takes the same Error path as an empty input.
			AndroidJavaClass objInst = AndroidJavaClassIn.Value as AndroidJavaClass;
			if (objInst == null)
			{
				errorMessage.Value = "AndroidJavaClass Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// There is no try/catch here, so a failed cast or an exception from the Java call
			// propagates out of In and no trigger fires.
			objInst.CallStatic((string)methodNameIn.Value,(object[])argsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			result.Value = objInst;
			ActivateTrigger();
		}
	}
}
