/*
 * Builds a blank UnityEngine.GUIContent when the In entry trigger runs and stores it in result,
 * then continues on the success path; if anything in the try throws, it writes an error message
 * and takes the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
	[VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of GUIContent)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
	public class GUIContentConstructor:LogicBlock
	{
        public Variable result;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered here, and In picks one of them: the argumentless
			// ActivateTrigger call is the success path, and Error is named explicitly.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
        {
            try
            {
                // No inputs are read, so the catch is reached only if the constructor, the Value
                // assignment or the ActivateTrigger call itself throws.
                result.Value=new GUIContent();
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
