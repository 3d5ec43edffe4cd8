/*
 * Wraps the single-string GUIContent constructor as a visual block. In reads text, builds the
 * GUIContent into result and echoes the input to textOut before continuing. One catch turns any
 * failure into an error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - text (String)\r\n\r\nOutput parameters:\r\n - text (String)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor1:LogicBlock
	{
        [Parameter(VariableType.Reference, typeof(string), Name="text")]public Variable textIn;
        /// <summary>
        /// Shares the display name "text" with textIn, so only the field name and the variable type
        /// tell the input and output apart.
        /// </summary>
        [Parameter(VariableType.LocalVariable, typeof(string), Name="text")]public Variable textOut;
        public Variable result;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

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
                // A textIn value that is not a string makes the cast throw before result is
                // written, so result and textOut keep their earlier values and control goes to
                // Error.
                result.Value=new GUIContent((string)textIn.Value);
                textOut.Value=textIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // The catch has no filter, so a bad cast and an exception from the ActivateTrigger
                // call above produce this same message.
                errorMessage.Value="Object creation error!";
                ActivateTrigger("Error");
            }
        }
	}
}
