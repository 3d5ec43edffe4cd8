/*
 * Reads the Data dictionary of an UnassignedReferenceException held in a variable. In picks a case
 * from whether the as cast succeeded. A real exception has its Data written to dataOut before the
 * parameterless trigger fires. A null value, or a value of any other type, writes a message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return Data (IDictionary) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("Data", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    [VisualLogicBlockDescription("Return Data (IDictionary) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionDataGet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable dataOut;
    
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
            // A plain reference comparison is enough here because an exception is not a
            // UnityEngine.Object. The conditional maps non-null to case 1 and null to case 0.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                    break;
                case 1:
                    dataOut.Value = ((System.Exception) unassignedreferenceexception).Data;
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
