/*
 * Reads the enabled flag of a MonoBehaviour passed in as a loosely typed value and publishes it on
 * a boolean output. The In entry trigger has two outcomes: it writes an error text and fires
 * Error, or it copies the flag and fires the default trigger. The two triggers registered at
 * initialization define those exits.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [VisualLogicBlock("enabled", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of MonoBehaviour")]
    public class MonoBehaviourenabledGet : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Comparing against this constant makes the else-if equal to plain "else".
            // The cast gives null for missing or wrongly typed input, which leads to Error.
            UnityEngine.MonoBehaviour target = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
            // Unity's overloaded null check also treats a destroyed component as null, so a
            // destroyed component takes the Error path too.
            bool succeeded = target != null;
            if (!succeeded) 
            { 
                errorMessage.Value = "MonoBehaviour is NULL"; 
                ActivateTrigger("Error"); 
            }
            else if (succeeded)
            {
                // The flag is read once, when In runs, and enabledOut holds that boolean from then
                // on.
                enabledOut.Value = target.enabled;
                ActivateTrigger();
            }
        }
    }
}
