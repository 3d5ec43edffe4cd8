/*
 * Exposes the raw class handle of an AndroidJavaClass as an IntPtr output. In sends a missing or
 * wrong-typed instance to the Error trigger with a message. Otherwise it writes GetRawClass into
 * result and then fires the success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"AndroidJavaClass.GetRawClass()"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - AndroidJavaClass Instance (AndroidJavaClass)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - result (IntPtr)"+"\r\n")]
	[VisualLogicBlock(
		"GetRawClass",
		"UnityEngine/AndroidJavaClass",
		ParentName="[Inherited] AndroidJavaClass Do")]
	public class AndroidJavaClassGetRawClassDo : LogicBlock
	{
		public Variable AndroidJavaClassIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Out, typeof(IntPtr), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AndroidJavaClass objInst = AndroidJavaClassIn.Value as AndroidJavaClass;
			if (objInst == null)
			{
				errorMessage.Value = "AndroidJavaClass Instance is NULL";
				ActivateTrigger("Error");
				// The return keeps a null instance from reaching GetRawClass below.
				return;
			}

			// Written before ActivateTrigger so that blocks fired next read the handle.
			result.Value = objInst.GetRawClass();
			ActivateTrigger();
		}
	}
}
