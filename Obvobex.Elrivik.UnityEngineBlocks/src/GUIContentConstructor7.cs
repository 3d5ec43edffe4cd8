/*
 * Wraps the GUIContent constructor that takes another GUIContent as its source. In builds result
 * from srcIn, passes srcIn through to srcOut and continues, or writes a fixed error message and
 * fires Error when any step throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n - src (GUIContent)\r\n\r\nOutput parameters:\r\n - src (GUIContent)\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor7:LogicBlock
	{
        public Variable srcIn;
        public Variable srcOut;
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
                // A value that is not a GUIContent fails the cast and reaches the catch before
                // result is assigned.
                result.Value=new GUIContent((GUIContent)srcIn.Value);
                // srcOut receives the same reference as srcIn, not result, so downstream blocks
                // can tell the source from the new instance.
                srcOut.Value=srcIn.Value;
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
