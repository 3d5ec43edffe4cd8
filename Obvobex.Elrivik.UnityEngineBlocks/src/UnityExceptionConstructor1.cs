/*
 * Creates a UnityException from a message string and passes the message through to messageOut. The
 * cast, the construction and the copy share one try block. A non-string input or a throwing
 * constructor skips both outputs and fires Error with a fixed message instead of the exception's
 * own text.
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
		" - message (String)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - message (String)"+"\r\n"+
		" - result (Instance of UnityException)"+"\r\n"+
		" - errorMessage (String)"+"\r\n")]
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/UnityException",
		ParentName="UnityException Create")]
	public class UnityExceptionConstructor1 : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;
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
                // A null Value casts to a null string without throwing, so a missing message still
                // reaches the constructor.
                result.Value = new UnityException((string)messageIn.Value);
                
				messageOut.Value = messageIn.Value;
                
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
