/*
 * Wraps the single-Texture GUIContent constructor. In builds result from imageIn, passes the input
 * Texture through to imageOut and continues, or reports a fixed error message on the Error trigger
 * if any step throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor2:LogicBlock
	{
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
                // A null imageIn passes the Texture cast as null; only a value of another type
                // throws here, and that skips both assignments below.
                result.Value=new GUIContent((Texture)imageIn.Value);
                // The echo runs after construction, so imageOut is updated only when result was
                // set successfully.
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
