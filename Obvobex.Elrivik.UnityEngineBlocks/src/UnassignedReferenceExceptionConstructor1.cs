/*
 * Creates an UnassignedReferenceException that carries the message from messageIn and stores it in
 * result. It also echoes the message to messageOut so the graph can reuse it. A failure in the
 * cast, the constructor or the trigger call lands in the catch, which writes a fixed text and
 * fires Error.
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
    ///
    ///Output parameters:
    /// - message (String)
    /// - result (Instance of UnassignedReferenceException)
    /// - errorMessage (String)
    ///</summary>
    [VisualLogicBlock("Instance", "UnityEngine/UnassignedReferenceException", ParentName = "UnassignedReferenceException Create")]
    [VisualLogicBlockDescription("UnassignedReferenceException Constructor\r\n\r\nInput parameters:\r\n - message (String)\r\n\r\nOutput parameters:\r\n - message (String)\r\n - result (Instance of UnassignedReferenceException)\r\n - errorMessage (String)\r\n")]
    public class UnassignedReferenceExceptionConstructor1 : LogicBlock
    {
        public Variable messageIn;
        public Variable messageOut;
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
                // A null message passes the string cast. A value that is not a string throws
                // InvalidCastException, which the catch turns into the Error path.
                result.Value = (UnassignedReferenceException) new UnassignedReferenceException((string) messageIn.Value);
                // This runs only after construction succeeds, so on the Error path messageOut and
                // result keep their earlier values.
                messageOut.Value = messageIn.Value;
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
