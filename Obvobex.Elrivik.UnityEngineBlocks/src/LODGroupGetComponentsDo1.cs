/*
 * Exposes the list-filling overload of LODGroup.GetComponents as a visual logic block. The caller
 * supplies a List<Component>, which Unity fills with the components of the requested Type on the
 * same GameObject. The same list object is then passed on through resultsOut, and result is set to
 * the LODGroup itself. If the instance is missing, In sets errorMessage, fires "Error" and leaves
 * the list untouched.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>LODGroup.GetComponents()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   type (Type)
    ///   results (List`1)
    /// Output parameters:
    ///   type (Type)
    ///   results (List<Component>)

    [VisualLogicBlockDescription(@"LODGroup.GetComponents()

Input parameters:
 - LODGroup Instance (LODGroup)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupGetComponentsDo1 : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Exit, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// This input must hold a List&lt;Component&gt;. The block hands on this very object, so
        /// whoever supplied it sees its contents replaced.
        /// </summary>
        [Parameter(VariableType.Enter, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Exit, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// This field carries no Parameter attribute. In sets it to the LODGroup instance after a
        /// successful call.
        /// </summary>
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            // The as-cast and Unity's overloaded == send a null, mistyped or destroyed instance to
            // the Error path.
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The call returns nothing. The supplied list is the only place the found components
            // end up, and no array is allocated.
            lodGroup.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // This passes on a reference to the same list, not a copy.
            resultsOut.Value = resultsIn.Value;
            result.Value = lodGroup;
            ActivateTrigger();
        }

    }
}
