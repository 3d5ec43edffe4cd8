/*
 * Writes a HideFlags value from hideFlagsIn into the hideFlags of a ScriptableObject and forwards
 * the same object on ScriptableObjectOut. It is an Obsolete block in the [Inherited] Set group and
 * has the same structure as the RuntimeAnimatorController setter. On a missing, destroyed or
 * non-ScriptableObject input it sets errorMessage and fires Error, changing nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of ScriptableObject
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of ScriptableObject")]
    [Obsolete]
    public class ScriptableObjecthideFlagsSet : LogicBlock
    {
        public Variable ScriptableObjectIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable ScriptableObjectOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            ScriptableObject obj = ScriptableObjectIn.Value as ScriptableObject;
            bool isNotNull = (obj != null);

            if (isNotNull == false)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The whole flag set is replaced, not merged. Passing HideFlags.None clears
                    // every flag the object had, so existing bits must be read and combined first
                    // to keep them.
                    obj.hideFlags = (HideFlags)hideFlagsIn.Value;
            
                    ScriptableObjectOut.Value = obj;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
