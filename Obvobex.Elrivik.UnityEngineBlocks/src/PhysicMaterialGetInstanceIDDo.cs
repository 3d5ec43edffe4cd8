/*
 * Fetches the instance ID of the PhysicMaterial on PhysicMaterialIn and publishes it on result as
 * an Int32. OnInitializeDefaultData registers the Exit and Error trigger names. In sends a missing
 * material to Error with a message and returns early; otherwise it stores the ID and fires the
 * unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// PhysicMaterial.GetInstanceID()
    /// 
    /// Input parameters:
    /// - PhysicMaterial Instance (PhysicMaterial)
    /// 
    /// Output parameters:
    /// - result (Int32)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription(@"PhysicMaterial.GetInstanceID()

Input parameters:
 - PhysicMaterial Instance (PhysicMaterial)

Output parameters:
 - result (Int32)
"),
    VisualLogicBlock("GetInstanceID",
        "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Do")]
    public class PhysicMaterialGetInstanceIDDo : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial Instance
        /// </summary>
        public Variable PhysicMaterialIn;
        
        /// <summary>
        /// Error Message (String)
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "result")]
        public Variable result;


        /// <summary>
        /// Register input and output trigger
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry trigger
        /// </summary>
        [EntryTrigger]
        public void In()
        {
        

            // `as` returns null for an empty input and for a value of any other type, so both take
            // the early-return Error branch.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            // The check uses Unity's object equality, under which a destroyed PhysicMaterial also
            // counts as null.
            if (physicMaterial == null)
            {
                errorMessage.Value = "PhysicMaterial Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // The int is boxed into result. The Error branch above does not write result at all.
            result.Value = physicMaterial.GetInstanceID();


            // The unnamed trigger is the success path, reached only after result is set.
            ActivateTrigger();
        }
    }
}
