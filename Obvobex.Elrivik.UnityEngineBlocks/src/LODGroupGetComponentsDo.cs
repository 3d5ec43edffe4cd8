/*
 * Exposes LODGroup.GetComponents(Type) as a visual logic block. In checks the instance, collects
 * every component of the requested Type on the same GameObject into a new array, copies the Type
 * to its output and fires the default trigger. If the instance is missing, In sets errorMessage,
 * fires "Error" and leaves result and the type output unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>LODGroup.GetComponents()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   type (Type)
    /// Output parameters:
    ///   type (Type)
    ///   result (Component[])

    [VisualLogicBlockDescription(@"LODGroup.GetComponents()

Input parameters:
 - LODGroup Instance (LODGroup)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupGetComponentsDo : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Exit, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Exit, typeof(Component[]), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // A null, non-LODGroup or destroyed instance all compare equal to null here, because
            // the as-cast returns null and Unity overloads ==.
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity allocates a fresh array on each call, and the array is empty when nothing
            // matches.
            result.Value = lodGroup.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            // Outputs are assigned before this call, so they already hold the new values when the
            // trigger is activated.
            ActivateTrigger();
        }

    }
}
