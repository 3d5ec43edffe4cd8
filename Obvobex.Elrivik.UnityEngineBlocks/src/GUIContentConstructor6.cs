/*
 * Wraps the three-argument GUIContent constructor: text, image and tooltip. In casts each input,
 * builds result, copies every input to its matching output and continues on success. A single
 * catch turns any failure into the fixed error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - text (String)\r\n - image (Texture)\r\n - tooltip (String)\r\n\r\nOutput parameters:\r\n - text (String)\r\n - image (Texture)\r\n - tooltip (String)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor6:LogicBlock
	{
        /// <summary>
        /// The text pair is the only one with Parameter attributes; the image and tooltip pairs
        /// rely on the framework defaults.
        /// </summary>
        [Parameter(VariableType.Reference, typeof(string), Name="text")]public Variable textIn;
        [Parameter(VariableType.LocalVariable, typeof(string), Name="text")]public Variable textOut;
        public Variable imageIn;
        public Variable imageOut;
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
                // The casts run in argument order, so the first bad input stops evaluation. For
                // example, a non-Texture image throws before the tooltip cast, and result stays
                // unchanged.
                result.Value=new GUIContent((string)textIn.Value, (Texture)imageIn.Value, (string)tooltipIn.Value);
                // All three echoes follow construction, so either every output is refreshed or
                // none of them is.
                textOut.Value=textIn.Value;
                imageOut.Value=imageIn.Value;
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
