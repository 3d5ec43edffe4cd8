/*
 * Wraps the GUIContent constructor that takes two strings, text and tooltip. In builds result,
 * echoes both inputs to their outputs and continues, or writes a fixed error message and fires
 * Error when any step throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - text (String)\r\n - tooltip (String)\r\n\r\nOutput parameters:\r\n - text (String)\r\n - tooltip (String)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor4:LogicBlock
	{
        [Parameter(VariableType.Reference, typeof(string), Name="text")]public Variable textIn;
        [Parameter(VariableType.LocalVariable, typeof(string), Name="text")]public Variable textOut;
        /// <summary>
        /// Unlike textIn, the tooltip fields carry no Parameter attribute, so their type and
        /// display name are left to the defaults of the surrounding framework.
        /// </summary>
        public Variable tooltipIn;
        public Variable tooltipOut;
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
                // Both arguments are strings, so their order alone decides the binding: the first
                // becomes the text and the second the tooltip. Swapping the two Variables would
                // swap what the user sees.
                result.Value=new GUIContent((string)textIn.Value, (string)tooltipIn.Value);
                textOut.Value=textIn.Value;
                // Reached only after result was built, so a failed cast leaves both echo outputs
                // unchanged.
                tooltipOut.Value=tooltipIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value="Object creation error!";
                ActivateTrigger("Error");
            }
        }
	}
}
