/*
 * Reads the StackTrace string of an UnassignedReferenceException held in a variable. In switches
 * on the result of the as cast. An instance has its StackTrace written to stacktraceOut, and then
 * the parameterless trigger fires. A null or non-matching value writes an error text and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return StackTrace (String) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("StackTrace", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    [VisualLogicBlockDescription("Return StackTrace (String) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionStackTraceGet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable stacktraceOut;
    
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
            var unassignedreferenceexception = UnassignedReferenceExceptionIn.Value as UnassignedReferenceException;
            // A plain null check is enough because the exception is not a UnityEngine.Object.
            // Non-null gives case 1 and null gives case 0.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                    break;
                case 1:
                    // StackTrace is filled in only when an exception is thrown. One fresh from the
                    // constructor blocks yields null here, and that null still leaves through the
                    // success trigger.
                    stacktraceOut.Value = ((System.Exception) unassignedreferenceexception).StackTrace;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "UnassignedReferenceException is NULL";
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
