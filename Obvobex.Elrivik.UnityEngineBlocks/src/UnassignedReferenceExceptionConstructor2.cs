/*
 * Builds an UnassignedReferenceException from a message and an inner exception, stores it in
 * result and echoes both inputs to their Out variables. A failure anywhere inside the try ends in
 * the Error trigger with a fixed text.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///UnassignedReferenceException Constructor
    ///
    ///Input parameters:
    /// - message (String)
    /// - innerException (Exception)
    ///
    ///Output parameters:
    /// - message (String)
    /// - innerException (Exception)
    /// - result (Instance of UnassignedReferenceException)
    /// - errorMessage (String)
    ///</summary>
    [VisualLogicBlock("Instance", "UnityEngine/UnassignedReferenceException", ParentName = "UnassignedReferenceException Create")]
    [VisualLogicBlockDescription("UnassignedReferenceException Constructor\r\n\r\nInput parameters:\r\n - message (String)\r\n - innerException (Exception)\r\n\r\nOutput parameters:\r\n - message (String)\r\n - innerException (Exception)\r\n - result (Instance of UnassignedReferenceException)\r\n - errorMessage (String)\r\n")]
    public class UnassignedReferenceExceptionConstructor2 : LogicBlock
    {
        public Variable messageIn;
        public Variable messageOut;
        public Variable innerExceptionIn;
        public Variable innerExceptionOut;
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
                // Either input may be null. A message that is not a string, or an inner value that
                // is not an Exception, throws InvalidCastException and lands in the catch. The
                // inner exception is what GetBaseException later returns when it has no inner
                // exception of its own.
                result.Value = (UnassignedReferenceException) new UnassignedReferenceException((string) messageIn.Value, (System.Exception) innerExceptionIn.Value);
                messageOut.Value = messageIn.Value;
                innerExceptionOut.Value = innerExceptionIn.Value;
                // Both echoes run before this call, so every output is set by the time the trigger
                // fires.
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
