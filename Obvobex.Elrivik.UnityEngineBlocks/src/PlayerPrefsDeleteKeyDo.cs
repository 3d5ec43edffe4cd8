/*
 * Deletes the PlayerPrefs entry for the key in keyIn and echoes that key to keyOut. It then fires
 * the unnamed trigger and, after it, the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DeleteKey",
    path: "UnityEngine/PlayerPrefs",
    ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescription(
	@"PlayerPrefs.DeleteKey()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
")]        
    public class PlayerPrefsDeleteKeyDo : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
            // The string cast lets null through but throws for any other non-string value, and no
            // Error trigger exists to catch it.
            UnityEngine.PlayerPrefs.DeleteKey((System.String)keyIn.Value);    
		                    
            keyOut.Value = keyIn.Value;
            ActivateTrigger();
		    ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
