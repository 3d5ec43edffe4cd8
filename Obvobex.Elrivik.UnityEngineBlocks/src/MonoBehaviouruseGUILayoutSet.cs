/*
 * Writes the boolean from useGUILayoutIn into the useGUILayout property of the MonoBehaviour on
 * MonoBehaviourIn, then hands the same component to MonoBehaviourOut and fires the default
 * trigger. On a missing input it sets an error text and fires Error, touching neither the
 * component nor MonoBehaviourOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useGUILayout", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Set")]
    [VisualLogicBlockDescription("Sets useGUILayout (Boolean) property of MonoBehaviour")]
    public class MonoBehaviouruseGUILayoutSet : LogicBlock
    {
        public Variable MonoBehaviourIn;

        /// <summary>
        /// useGUILayoutIn must hold a boxed bool; MonoBehaviourOut is set only after the property
        /// write succeeds.
        /// </summary>
        public Variable useGUILayoutIn, MonoBehaviourOut;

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
            // The else-if against this constant always holds once the null case is ruled out.
            // A wrongly typed input is treated the same as null.
            UnityEngine.MonoBehaviour target = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
            bool succeeded = target != null;
            if (!succeeded) 
            { 
                errorMessage.Value = "MonoBehaviour is NULL"; 
                ActivateTrigger("Error"); 
            }
            else if (succeeded)
            {
                // Unboxing a null here throws NullReferenceException. The write comes before
                // MonoBehaviourOut is set, so chained blocks see the new value.
                target.useGUILayout = (bool)useGUILayoutIn.Value;
                MonoBehaviourOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
