/*
 * Creates a ScriptableObject from a System.Type through the Type overload of
 * ScriptableObject.CreateInstance, outputs it on result and echoes the type on typeOut. It shares
 * its menu name with the class-name variant and differs only in the kind of input. Only Exit is
 * registered, and there is no error output.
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
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (ScriptableObject)
    /// </summary>
    [VisualLogicBlockAttribute("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
    [VisualLogicBlockDescriptionAttribute(@"ScriptableObject.CreateInstance()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (ScriptableObject)
")]
    public class ScriptableObjectCreateInstanceDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = ScriptableObject.CreateInstance ((Type)typeIn.Value);
    // typeOut receives the same Type value that came in, and it is set after the creation call.
    typeOut.Value = typeIn.Value;
            ActivateTrigger();
// As in the class-name variant, custom triggers fire after the parameterless trigger, and
// GetUseCustomTriggers returns true.
ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
            {
                return true;
            }
    }
}
