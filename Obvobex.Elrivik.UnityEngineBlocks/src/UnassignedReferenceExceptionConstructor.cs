/*
 * Creates a new UnassignedReferenceException with no arguments and stores it in result. Any
 * exception raised during creation is caught, and the block then writes a fixed error text and
 * fires Error instead of the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///UnassignedReferenceException Constructor
    ///
    ///Output parameters:
    /// - result (Instance of UnassignedReferenceException)
    /// - errorMessage (String)
    ///</summary>
    [VisualLogicBlock("Instance", "UnityEngine/UnassignedReferenceException", ParentName = "UnassignedReferenceException Create")]
    [VisualLogicBlockDescription("UnassignedReferenceException Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of UnassignedReferenceException)\r\n - errorMessage (String)\r\n")]
    public class UnassignedReferenceExceptionConstructor : LogicBlock
    {
        public Variable result;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTrigger]
        public void In()
        {
            try
            {
                result.Value = (UnassignedReferenceException) new UnassignedReferenceException();
                // ActivateTrigger sits inside the try, so anything it throws is also caught and
                // reported as a creation error, even though result has already been set.
                ActivateTrigger();
            }
            catch
            {
                // If construction failed, result keeps whatever it held before, because the
                // assignment never completed.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
