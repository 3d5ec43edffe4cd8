/*
 * Reads a string from PlayerPrefs under keyIn, using defaultValueIn when the key has no entry,
 * then echoes both inputs to their Out variables and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetString", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    [VisualLogicBlockDescription("PlayerPrefs.GetString()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (String)\r\n - result (String)\r\n")]
    public class PlayerPrefsGetStringDo : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        public Variable defaultValueIn;
        public Variable defaultValueOut;
        [ParameterAttribute(VariableType.Out, typeof(String), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the unboxing in the numeric blocks, the String casts let a null through to
            // GetString; a value of any other type throws InvalidCastException before result is
            // written.
            result.Value = UnityEngine.PlayerPrefs.GetString((String)keyIn.Value, (String)defaultValueIn.Value);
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
