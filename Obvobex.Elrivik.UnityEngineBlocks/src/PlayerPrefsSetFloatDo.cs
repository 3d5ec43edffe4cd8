/*
 * Stores valueIn's float in PlayerPrefs under keyIn when the entry trigger fires, then copies both
 * inputs to keyOut and valueOut so the chain can keep using them, and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    [VisualLogicBlockDescription("PlayerPrefs.SetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (Single)\r\n")]
    public class PlayerPrefsSetFloatDo : LogicBlock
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
            // A boxed int such as 5 fails the (Single) unboxing even though 5 fits in a float, so
            // the value must arrive already typed as Single.
            UnityEngine.PlayerPrefs.SetFloat((String)keyIn.Value, (Single)valueIn.Value);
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
