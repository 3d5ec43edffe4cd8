using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets staticFriction2 (Single) property of PhysicMaterial
    /// </summary>
    [VisualLogicBlockDescription("Sets staticFriction2 (Single) property of PhysicMaterial"),
    VisualLogicBlock("staticFriction2",
        "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    public class PhysicMaterialstaticFriction2Set : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        /// <summary>
        /// staticFriction2
        /// </summary>
        public Variable staticFriction2In;
        
        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialOut;
        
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
            // Exit is registered first so the bare ActivateTrigger() call below fires it; a failed
            // block fires only Error.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry trigger
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The "as" cast yields null both for an unset input and for a value that is not a
            // PhysicMaterial, so either case takes the Error path.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                // The message is written before Error fires so blocks wired to Error can read it.
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            // isNotNull is always true here, since the false case returned above.
            if (isNotNull)
            {
                
                // The unboxing cast needs a boxed float; a boxed double or int throws
                // InvalidCastException, which this block does not catch.
                physicMaterial.staticFriction2 = (float)staticFriction2In.Value; 
				
                // The same instance is passed on, so later blocks see the changed material.
                PhysicMaterialOut.Value = physicMaterial;
                ActivateTrigger();
            }
        }
    }
}
