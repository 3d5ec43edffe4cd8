/*
 * Creates a UnityException from a message and an inner exception, and copies both inputs to their
 * outputs. Everything runs inside one try block. A failed cast of either input, or a throwing
 * constructor, leaves result and both copies unwritten and fires Error with a fixed message.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"UnityException Constructor"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - message (String)"+"\r\n"+
		" - innerException (Exception)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - message (String)"+"\r\n"+
		" - innerException (Exception)"+"\r\n"+
		" - result (Instance of UnityException)"+"\r\n"+
		" - errorMessage (String)"+"\r\n")]
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/UnityException",
		ParentName="UnityException Create")]
	public class UnityExceptionConstructor2 : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;
		public Variable innerExceptionIn;
		public Variable innerExceptionOut;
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
                // Both are reference casts, so null inputs pass through. A value of another type
                // throws InvalidCastException, which the catch below turns into the Error path.
                result.Value = new UnityException((string)messageIn.Value,(System.Exception)innerExceptionIn.Value);
                
				messageOut.Value = messageIn.Value;
				innerExceptionOut.Value = innerExceptionIn.Value;
                
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");	
            }
        }
	}
}
