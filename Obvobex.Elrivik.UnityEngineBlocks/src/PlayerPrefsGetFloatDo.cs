/*
 * Reads a float from Unity's PlayerPrefs when the entry trigger fires, returning defaultValueIn's
 * value when the key has no stored entry. In copies keyIn and defaultValueIn straight through to
 * their Out variables and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    [VisualLogicBlockDescription("PlayerPrefs.GetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (Single)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (Single)\r\n - result (Single)\r\n")]
    public class PlayerPrefsGetFloatDo : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        public Variable defaultValueIn;
        public Variable defaultValueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // Both casts run before any output is written, so a null or non-Single defaultValueIn
            // makes the unboxing throw, leaving result, keyOut and defaultValueOut unchanged and
            // firing no trigger.
            result.Value = UnityEngine.PlayerPrefs.GetFloat((String)keyIn.Value, (Single)defaultValueIn.Value);
            keyOut.Value = keyIn.Value;
            defaultValueOut.Value = defaultValueIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
