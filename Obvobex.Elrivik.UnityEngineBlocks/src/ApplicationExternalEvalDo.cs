/*
 * Runs a script string in the hosting web page through Application.ExternalEval. It then copies
 * the script to scriptOut and fires Exit followed by the block's custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ExternalEval", "UnityEngine/Application", ParentName = "Application Do")]
    [VisualLogicBlockDescriptionAttribute(@"Application.ExternalEval()

Input parameters:
 - script (String)

Output parameters:
 - script (String)
")]
    public class ApplicationExternalEvalDo : LogicBlock
    {
		public Variable scriptIn;
		public Variable scriptOut;

		public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// A non-string input throws at the cast before the script is passed on or any output
        	// is set.
        	Application.ExternalEval((string)scriptIn.Value);
			scriptOut.Value = scriptIn.Value;
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }
		
        /// <summary>
        /// Returning true opts this block into the custom triggers fired after Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
