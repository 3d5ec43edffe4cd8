/*
 * Exposes LODGroup.GetComponentsInParent(Type) as a visual logic block. In checks the instance,
 * gathers components of the requested Type from the GameObject and its ancestors into an array,
 * copies the Type to its output and fires the default trigger. A missing instance instead sets
 * errorMessage and fires "Error", and no other output changes.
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
    /// Output parameters:
    ///   t (Type)
    ///   result (Component[])

    [VisualLogicBlockDescription(@"LODGroup.GetComponentsInParent()

Input parameters:
 - LODGroup Instance (LODGroup)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupGetComponentsInParentDo : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Exit, typeof(Type), Name = "t")]
        public Variable tOut;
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
            // The as-cast gives null for an empty or mistyped input, and Unity's == does the same
            // for a destroyed object, so all three take the Error path.
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The search starts at the object itself and climbs through its parents. This overload
            // leaves out inactive objects and returns an empty array when nothing matches.
            result.Value = lodGroup.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

    }
}
