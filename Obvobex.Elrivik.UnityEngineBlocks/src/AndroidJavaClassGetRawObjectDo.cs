/*
 * Exposes the raw object handle of an AndroidJavaClass as an IntPtr output, with the same null
 * check and trigger order as the other AndroidJavaClass blocks. A missing or wrong-typed instance
 * fires Error with a message; otherwise GetRawObject fills result and the success trigger fires.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetRawObject",
		"UnityEngine/AndroidJavaClass",
		ParentName="[Inherited] AndroidJavaClass Do")]
	[VisualLogicBlockDescription(
		"AndroidJavaClass.GetRawObject()"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - AndroidJavaClass Instance (AndroidJavaClass)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - result (IntPtr)"+"\r\n")]
	public class AndroidJavaClassGetRawObjectDo : LogicBlock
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
			// The as cast maps any value that is not an AndroidJavaClass to null, so such values
			// also take the Error branch.
			AndroidJavaClass objInst = AndroidJavaClassIn.Value as AndroidJavaClass;
			if (objInst == null)
			{
				errorMessage.Value = "AndroidJavaClass Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = objInst.GetRawObject();
			ActivateTrigger();
		}
	}
}
