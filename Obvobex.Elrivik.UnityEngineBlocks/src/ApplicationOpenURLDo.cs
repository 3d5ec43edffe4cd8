/*
 * Opens the given URL through Application.OpenURL, copies it to urlOut, and fires Exit followed by
 * the block's custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Application.OpenURL()

Input parameters:
 - url (String)

Output parameters:
 - url (String)
")]
    [VisualLogicBlockAttribute("OpenURL", "UnityEngine/Application", ParentName = "Application Do")]
    public class ApplicationOpenURLDo : LogicBlock
    {
		public Variable urlIn;
		public Variable urlOut;

		public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// A non-string value throws at the cast; in that case no output is written and no
        	// trigger fires.
        	Application.OpenURL((string)urlIn.Value);
			// The URL is passed on unchanged so later blocks can reuse it.
			urlOut.Value = urlIn.Value;
			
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
