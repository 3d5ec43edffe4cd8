/*
 * Calls GetBaseException on an UnassignedReferenceException held in a variable and stores the
 * returned Exception in result. A null or wrongly typed input writes an error text and fires
 * Error, and the early return stops anything else from running.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///UnassignedReferenceException.GetBaseException()
    ///
    ///Input parameters:
    /// - UnassignedReferenceException Instance (UnassignedReferenceException)
    ///
    ///Output parameters:
    /// - result (Exception)
    ///</summary>
    [VisualLogicBlock("GetBaseException", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Do")]
    [VisualLogicBlockDescription("UnassignedReferenceException.GetBaseException()\r\n\r\nInput parameters:\r\n - UnassignedReferenceException Instance (UnassignedReferenceException)\r\n\r\nOutput parameters:\r\n - result (Exception)\r\n")]
    public class UnassignedReferenceExceptionGetBaseExceptionDo : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTrigger]
        public void In()
        {
            var unassignedreferenceexceptionIn = UnassignedReferenceExceptionIn.Value as UnassignedReferenceException;
            
            // The as cast returns null for any value that is not an UnassignedReferenceException,
            // so wrong types also take this branch.
            if (unassignedreferenceexceptionIn == null)
            {
                errorMessage.Value = "UnassignedReferenceException Instance is NULL";
                

                ActivateTrigger("Error");
                return;
            }
            
            // GetBaseException follows the InnerException chain to its last link. Given an
            // exception wrapping B, which wraps C with no inner exception, the result is C. With
            // no inner exception at all, the input itself is returned.
            result.Value = ((System.Exception) unassignedreferenceexceptionIn).GetBaseException();
            ActivateTrigger();
        }
    }
}
