/*
 * Wraps the GUIContent constructor that takes text and an image. In casts both inputs, builds
 * result, then copies each input to its matching output before continuing, with any exception
 * routed to the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - text (String)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - text (String)\r\n - image (Texture)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor3:LogicBlock
	{
        [Parameter(VariableType.Reference, typeof(string), Name="text")]public Variable textIn;
        [Parameter(VariableType.LocalVariable, typeof(string), Name="text")]public Variable textOut;
        public Variable imageIn;
        public Variable imageOut;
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
                // Arguments are cast left to right before the constructor runs. For example, a
                // valid string with a non-Texture image still throws at the second cast, and
                // neither output is echoed.
                result.Value=new GUIContent((string)textIn.Value, (Texture)imageIn.Value);
                textOut.Value=textIn.Value;
                // The pass-through outputs hold the same references as the inputs, not values
                // taken from the new GUIContent.
                imageOut.Value=imageIn.Value;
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
