/*
 * Creates a ScriptableObject from a class name through ScriptableObject.CreateInstance and outputs
 * it on result, echoing the name on classNameOut. Only Exit is registered and there is no error
 * output, so the block continues without checking result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ScriptableObject.CreateInstance()
    /// 
    /// Input parameters:
    ///  - className (String)
    ///
    /// Output parameters:
    ///  - className (String)
    ///  - result (ScriptableObject)
    /// </summary>
    [VisualLogicBlockAttribute("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
    [VisualLogicBlockDescriptionAttribute(@"ScriptableObject.CreateInstance()

Input parameters:
 - className (String)

Output parameters:
 - className (String)
 - result (ScriptableObject)
")]
    public class ScriptableObjectCreateInstanceDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name = "className")]
        public Variable classNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "className")]
        public Variable classNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = ScriptableObject.CreateInstance ((string)classNameIn.Value);
    // The input name is copied through so blocks after this one can read it from this block's
    // output.
    classNameOut.Value = classNameIn.Value;
            ActivateTrigger();
// Custom triggers run right after the parameterless trigger, and GetUseCustomTriggers below
// returns true.
ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
            {
                return true;
            }
    }
}
