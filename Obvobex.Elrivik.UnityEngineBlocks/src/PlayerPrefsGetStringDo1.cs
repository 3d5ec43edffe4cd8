/*
 * Reads the stored string for the key in keyIn from PlayerPrefs into result and echoes the key to
 * keyOut. It then fires the unnamed trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetString",
    path: "UnityEngine/PlayerPrefs",
    ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescription(
	@"PlayerPrefs.GetString()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (String)
")]        
    public class PlayerPrefsGetStringDo1 : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.Outgoing, typeof(System.String), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
            // For a key with no stored entry, PlayerPrefs.GetString returns its default value
            // rather than failing, so a missing key still reaches the triggers.
            result.Value = UnityEngine.PlayerPrefs.GetString((System.String)keyIn.Value);    
		                    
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
