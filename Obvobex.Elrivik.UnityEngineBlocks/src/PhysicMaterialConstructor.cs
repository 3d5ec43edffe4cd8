using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// PhysicMaterial Constructor
    /// 
    /// Output parameters:
    /// - result (Instance of PhysicMaterial)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"PhysicMaterial Constructor

Output parameters:
 - result (Instance of PhysicMaterial)
 - errorMessage (String)
"),
    VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Create")]
    public class PhysicMaterialConstructor : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial=Instance of PhysicMaterial()
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// errorMessage
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;


        /// <summary>
        /// Register input and output trigger
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Exit comes first because the bare ActivateTrigger() below fires it.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry trigger
        /// </summary>
        [EntryTrigger]
        public void In()
        {

            // Any exception during construction goes to Error with one fixed message, and the
            // original exception is dropped.
            try
            {
                result.Value = new UnityEngine.PhysicMaterial();
            

                // Exit fires only after result holds the new instance.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
