/*
 * Reads the Source string of an UnassignedReferenceException held in a variable. In switches on
 * whether the as cast produced an instance. If it did, Source goes to sourceOut and the
 * parameterless trigger fires. If not, because the value is null or of another type, an error text
 * is written and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return Source (String) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("Source", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    [VisualLogicBlockDescription("Return Source (String) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionSourceGet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable sourceOut;
    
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
            // An ordinary reference check suffices because the exception is not a
            // UnityEngine.Object. Case 1 means an instance is present and case 0 means none is.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                    break;
                case 1:
                    sourceOut.Value = ((System.Exception) unassignedreferenceexception).Source;
                    ActivateTrigger();
                    break;
                case 0:
                    // Only this case writes errorMessage, so the text is not cleared by later
                    // successes.
                    errorMessage.Value = "UnassignedReferenceException is NULL";
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
