/*
 * Builds an AndroidJavaClass from a class name string and stores it in result. Construction and
 * the copy of the name share one try block. Any exception there, including a failed cast of the
 * input, is caught and reported only as a fixed error message through the Error trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"AndroidJavaClass Constructor"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - className (String)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - className (String)"+"\r\n"+
		" - result (Instance of AndroidJavaClass)"+"\r\n"+
		" - errorMessage (String)"+"\r\n")]
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/AndroidJavaClass",
		ParentName="AndroidJavaClass Create")]
	public class AndroidJavaClassConstructor : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name="className")]
		public Variable classNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="className")]
		public Variable classNameOut;
		
		public Variable result;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // If this throws, result and classNameOut keep whatever they held before, because
                // both assignments are skipped.
                result.Value = new AndroidJavaClass((string)classNameIn.Value);
                
				classNameOut.Value = classNameIn.Value;
                
                ActivateTrigger();
            }
            catch
            {
                // The text of the caught exception is discarded.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");	
            }
        }
	}
}
