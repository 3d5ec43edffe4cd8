/*
 * Sets the enabled flag of a MonoBehaviour from a boolean input, then passes the same component on
 * through MonoBehaviourOut so later blocks can chain on it. A missing or non-MonoBehaviour input
 * writes an error text and fires the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [VisualLogicBlock("enabled", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of MonoBehaviour")]
    public class MonoBehaviourenabledSet : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;

        public Variable MonoBehaviourOut;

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
            UnityEngine.MonoBehaviour target = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
            // Unity's overloaded null check also counts a destroyed component as null here.
            bool succeeded = target != null;
            if (!succeeded) 
            { 
                errorMessage.Value = "MonoBehaviour is NULL"; 
                ActivateTrigger("Error"); 
            }
            else if (succeeded)
            {
                // This is an unboxing cast. A null enabledIn throws NullReferenceException and a
                // non-bool value throws InvalidCastException, both before the component or any
                // output changes.
                target.enabled = (bool)enabledIn.Value;
                MonoBehaviourOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
