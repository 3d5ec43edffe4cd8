/*
 * Stores valueIn's string in PlayerPrefs under keyIn, then echoes both inputs to their Out
 * variables and fires the triggers. It is the string counterpart of the SetInt and SetFloat
 * blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetString", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    [VisualLogicBlockDescription("PlayerPrefs.SetString()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (String)\r\n")]
    public class PlayerPrefsSetStringDo : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        public Variable valueIn;
        public Variable valueOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The String casts let a null through to SetString, while any non-string value throws
            // InvalidCastException before the Out variables are written.
            UnityEngine.PlayerPrefs.SetString((String)keyIn.Value, (String)valueIn.Value);
            keyOut.Value = keyIn.Value;
            valueOut.Value = valueIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
