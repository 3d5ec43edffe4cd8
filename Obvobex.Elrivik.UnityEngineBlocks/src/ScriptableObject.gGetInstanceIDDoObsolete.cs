/*
 * Returns the instance ID of a ScriptableObject in result as an int, with an Error path for a null
 * input. It is the ScriptableObject counterpart of the controller's instance-ID block and is
 * marked Obsolete under [Inherited] Do, since GetInstanceID belongs to UnityEngine.Object.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ScriptableObject.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - ScriptableObject Instance (ScriptableObject)
    ///
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Do")]
    [VisualLogicBlockDescriptionAttribute(@"ScriptableObject.GetInstanceID()

Input parameters:
 - ScriptableObject Instance (ScriptableObject)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class ScriptableObjectGetInstanceIDDo : LogicBlock
    {
        public Variable ScriptableObjectIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast makes any non-ScriptableObject input null, and Unity's overloaded ==
            // treats a destroyed one as null, so both end at the early return.
            ScriptableObject obj = ScriptableObjectIn.Value as ScriptableObject;

            if (obj == null)
            {
                errorMessage.Value = "ScriptableObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This line is reached only with a live object. The ID is written before the success
            // trigger fires, so connected blocks read the new value.
            result.Value = obj.GetInstanceID();
            ActivateTrigger();
        }
    }
}
