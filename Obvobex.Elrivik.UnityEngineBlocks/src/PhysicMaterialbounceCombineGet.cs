/*
 * Reads the bounceCombine mode of the PhysicMaterial on PhysicMaterialIn and publishes it on
 * bouncecombineOut. OnInitializeDefaultData registers the Exit and Error trigger names. In either
 * reports a missing material through errorMessage and Error, or writes the mode and fires the
 * unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return bounceCombine (PhysicMaterialCombine) property of PhysicMaterial
    /// </summary>
    [VisualLogicBlockDescription("Return bounceCombine (PhysicMaterialCombine) property of PhysicMaterial"),
    VisualLogicBlock("bounceCombine",
        "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    public class PhysicMaterialbounceCombineGet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        
        /// <summary>
        /// bounceCombine
        /// </summary>
        public Variable bouncecombineOut;
        
        /// <summary>
        /// Error Message (String)
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;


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
            // An empty input and a value that is not a PhysicMaterial both yield null from `as`,
            // so both end on the Error path.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                // The message is the same for a null input and a wrongly typed input, since `as`
                // does not tell them apart.
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                
                 
                // bounceCombine is an enum, so the output holds a boxed copy that later changes to
                // the material do not alter.
                bouncecombineOut.Value = physicMaterial.bounceCombine; 
				
				ActivateTrigger();
            }
        }
    }
}
