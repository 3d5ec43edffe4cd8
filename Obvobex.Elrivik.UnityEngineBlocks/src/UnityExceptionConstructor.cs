/*
 * Creates a UnityException with no arguments and stores it in result. Any exception during
 * construction is caught, replaced by a fixed error message and routed to the Error trigger. On
 * success, result is set before the success trigger fires.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"UnityException Constructor"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - result (Instance of UnityException)"+"\r\n"+
		" - errorMessage (String)"+"\r\n")]
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/UnityException",
		ParentName="UnityException Create")]
	public class UnityExceptionConstructor : LogicBlock
	{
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
                // The block takes no inputs, so each entry produces a new, separate instance.
                result.Value = new UnityException();
                                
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
