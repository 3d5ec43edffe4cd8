/*
 * Stores valueIn's int in PlayerPrefs under keyIn, echoes key and value to their Out variables and
 * fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("PlayerPrefs.SetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (Int32)\r\n")]
    [VisualLogicBlock("SetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    public class PlayerPrefsSetIntDo : LogicBlock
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
            // The write happens first, so if either cast throws (a null or non-Int32 value, for
            // example), nothing is stored, keyOut and valueOut keep their earlier contents and no
            // trigger fires.
            UnityEngine.PlayerPrefs.SetInt((String)keyIn.Value, (Int32)valueIn.Value);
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
