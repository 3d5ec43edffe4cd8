/*
 * Creates a new RuntimeAnimatorController with its parameterless constructor and outputs it on
 * result. Any exception thrown in the try block is caught, reported as a fixed message in
 * errorMessage and routed to Error, so the graph always continues on one of the two registered
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// RuntimeAnimatorController Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of RuntimeAnimatorController)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockAttribute("Instance", "UnityEngine/RuntimeAnimatorController", ParentName = "RuntimeAnimatorController Create")]
    [VisualLogicBlockDescriptionAttribute(@"RuntimeAnimatorController Constructor

Output parameters:
 - result (Instance of RuntimeAnimatorController)
 - errorMessage (String)
")]
    public class RuntimeAnimatorControllerConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
        try
        {
            // result is assigned before the success trigger fires, so blocks on that path can read
            // the new instance. If the constructor throws, result is not assigned at all.
            result.Value = new RuntimeAnimatorController();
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
