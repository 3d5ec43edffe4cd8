/*
 * Exposes the LODGroup.GetComponentsInParent overload that takes includeInactive as a visual logic
 * block. In checks the instance, gathers matching components from the GameObject and its
 * ancestors, copies both inputs to their outputs and fires the default trigger. If the instance is
 * missing, In sets errorMessage and fires "Error", and no other output is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>LODGroup.GetComponentsInParent()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   t (Type)
    ///   includeInactive (Boolean)
    /// Output parameters:
    ///   t (Type)
    ///   includeInactive (Boolean)
    ///   result (Component[])

    [VisualLogicBlockDescription(@"LODGroup.GetComponentsInParent()

Input parameters:
 - LODGroup Instance (LODGroup)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupGetComponentsInParentDo1 : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Exit, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// This input must hold a boxed bool. Unboxing null or another type in In throws after the
        /// instance check has passed, so neither trigger fires.
        /// </summary>
        [Parameter(VariableType.Enter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Exit, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // A null, mistyped or destroyed instance all reach the Error branch, through the
            // as-cast and Unity's overloaded ==.
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Example: the LODGroup's parent is inactive and has a matching component. With
            // includeInactive true, that component is in the array; with false, it is left out.
            result.Value = lodGroup.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both inputs are copied only after the call succeeds.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }

    }
}
