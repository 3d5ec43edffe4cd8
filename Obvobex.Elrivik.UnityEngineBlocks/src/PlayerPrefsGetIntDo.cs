/*
 * Reads an int from PlayerPrefs under keyIn, falling back to defaultValueIn when no entry exists,
 * then echoes key and default to their Out variables and fires the triggers. Of the five
 * variables, only result carries a ParameterAttribute, declaring it an Int32 output named result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("PlayerPrefs.GetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (Int32)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (Int32)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    public class PlayerPrefsGetIntDo : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        public Variable defaultValueIn;
        public Variable defaultValueOut;
        [ParameterAttribute(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The (Int32) unboxing needs an exactly boxed int: a boxed long, a boxed float or a
            // null throws before any output is written.
            result.Value = UnityEngine.PlayerPrefs.GetInt((String)keyIn.Value, (Int32)defaultValueIn.Value);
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
