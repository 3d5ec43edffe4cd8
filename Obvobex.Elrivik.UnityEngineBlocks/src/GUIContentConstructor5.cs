/*
 * Wraps the GUIContent constructor that takes an image and a tooltip. In casts imageIn to Texture
 * and tooltipIn to string, builds result and echoes both inputs, and any exception sends a fixed
 * message through the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - tooltip (String)\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - tooltip (String)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor5:LogicBlock
	{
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
                // Null inputs pass both casts as null, while a value of the wrong type throws
                // before result is assigned and sends control to the catch.
                result.Value=new GUIContent((Texture)imageIn.Value, (string)tooltipIn.Value);
                imageOut.Value=imageIn.Value;
                // Echoes are copied straight from the inputs without a cast, so they carry exactly
                // the objects that were supplied.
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
