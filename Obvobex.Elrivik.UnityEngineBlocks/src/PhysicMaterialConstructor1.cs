using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// PhysicMaterial Constructor
    /// 
    /// Input parameters:
    /// - name (String)
    /// 
    /// Output parameters:
    /// - name (String)
    /// - result (Instance of PhysicMaterial)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"PhysicMaterial Constructor

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (Instance of PhysicMaterial)
 - errorMessage (String)
"),
    VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Create")]
    public class PhysicMaterialConstructor1 : LogicBlock
    {

        /// <summary>
        /// name
        /// </summary>
        [Parameter(VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        /// <summary>
        /// name=Instance of PhysicMaterial(string)
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// PhysicMaterial=Instance of PhysicMaterial(string)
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

            // A failed name cast and a failed construction both end in the same generic error.
            try
            {
                // A non-string name throws InvalidCastException here and ends in the error branch.
                result.Value = new UnityEngine.PhysicMaterial((System.String)nameIn.Value);
                // The raw input is echoed only after construction succeeds, so nameOut stays unset
                // on failure.
                nameOut.Value = nameIn.Value; 
   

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
