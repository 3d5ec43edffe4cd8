/*
 * Reads a float from PlayerPrefs with no caller default, writes it to result, echoes the key to
 * keyOut and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    [VisualLogicBlockDescription("PlayerPrefs.GetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Single)\r\n")]
    public class PlayerPrefsGetFloatDo1 : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // Without a default argument PlayerPrefs.GetFloat yields 0 for a missing key, so a
            // stored 0 and an absent key look the same in result.
            result.Value = UnityEngine.PlayerPrefs.GetFloat((String)keyIn.Value);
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
