/*
 * Runs Exception.GetObjectData on an UnassignedReferenceException held in a variable, which fills
 * the SerializationInfo from infoIn with the exception's state. It then passes info, context and
 * the exception itself on through infoOut, contextOut and result. A null or wrongly typed
 * exception goes to Error. Problems with info or context are not caught, so they propagate out of
 * In and no trigger fires.
 */
using System;
using System.Runtime.Serialization;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///UnassignedReferenceException.GetObjectData()
    ///
    ///Input parameters:
    /// - UnassignedReferenceException Instance (UnassignedReferenceException)
    /// - info (SerializationInfo)
    /// - context (StreamingContext)
    ///
    ///Output parameters:
    /// - info (SerializationInfo)
    /// - context (StreamingContext)
    ///</summary>
    [VisualLogicBlock("GetObjectData", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Do")]
    [VisualLogicBlockDescription("UnassignedReferenceException.GetObjectData()\r\n\r\nInput parameters:\r\n - UnassignedReferenceException Instance (UnassignedReferenceException)\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n\r\nOutput parameters:\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n")]
    public class UnassignedReferenceExceptionGetObjectDataDo : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public Variable infoIn;
        public Variable infoOut;
        public Variable contextIn;
        public Variable contextOut;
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
            
            if (unassignedreferenceexceptionIn == null)
            {
                errorMessage.Value = "UnassignedReferenceException Instance is NULL";
                

                ActivateTrigger("Error");
                return;
            }
            
            ((System.Exception) unassignedreferenceexceptionIn).GetObjectData((SerializationInfo) infoIn.Value, (StreamingContext) contextIn.Value);
            // The call above writes into the SerializationInfo object itself, so infoOut carries
            // that same filled instance. A null info makes GetObjectData throw
            // ArgumentNullException, and a null context throws NullReferenceException when
            // unboxed, so neither case ever reaches this line.
            infoOut.Value = infoIn.Value;
            contextOut.Value = contextIn.Value;
            // result returns the input exception unchanged so later blocks can keep working with
            // it.
            result.Value = (UnassignedReferenceException) unassignedreferenceexceptionIn;
            ActivateTrigger();
        }
    }
}
