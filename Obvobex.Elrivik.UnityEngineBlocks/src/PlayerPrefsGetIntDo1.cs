/*
 * Reads an int from PlayerPrefs under keyIn with no caller default, stores it in result, echoes
 * the key and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("PlayerPrefs.GetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
    public class PlayerPrefsGetIntDo1 : LogicBlock
    {

        public Variable keyIn;
        public Variable keyOut;
        [ParameterAttribute(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The one-argument GetInt returns 0 for a missing key, so an unsaved key gives result
            // 0 rather than an error, and the triggers still fire.
            result.Value = UnityEngine.PlayerPrefs.GetInt((String)keyIn.Value);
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
