/*
 * Reads useGUILayout from the MonoBehaviour on MonoBehaviourIn, stores it in useguilayoutOut and
 * fires the default trigger. When the input is not a live MonoBehaviour, it writes an error text
 * and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useGUILayout", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Get")]
    [VisualLogicBlockDescription("Return useGUILayout (Boolean) property of MonoBehaviour")]
    public class MonoBehaviouruseGUILayoutGet : LogicBlock
    {
        public Variable MonoBehaviourIn;

        /// <summary>
        /// Receives the boolean read from the component; In writes it only on the success path and
        /// leaves it untouched on the Error path.
        /// </summary>
        public Variable useguilayoutOut;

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
            // Since succeeded is false only in the first branch, the else-if always holds when
            // reached.
            // Null and non-MonoBehaviour inputs both end in Error.
            UnityEngine.MonoBehaviour target = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
            // Unity's overloaded null check makes a destroyed component fail this test as well.
            bool succeeded = target != null;
            if (!succeeded) 
            { 
                errorMessage.Value = "MonoBehaviour is NULL"; 
                ActivateTrigger("Error"); 
            }
            else if (succeeded)
            {
                useguilayoutOut.Value = target.useGUILayout;
                ActivateTrigger();
            }
        }
    }
}
