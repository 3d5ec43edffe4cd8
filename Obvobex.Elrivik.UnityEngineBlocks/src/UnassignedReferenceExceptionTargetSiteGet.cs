/*
 * Reads the TargetSite of an UnassignedReferenceException held in a variable, which is the
 * MethodBase of the method that threw it, and writes it to targetsiteOut. In picks a switch case
 * from the as cast. A present instance fires the parameterless trigger, while a null or wrongly
 * typed value writes an error text and fires Error.
 */
using System;
using System.Reflection;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return TargetSite (MethodBase) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("TargetSite", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    [VisualLogicBlockDescription("Return TargetSite (MethodBase) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionTargetSiteGet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable targetsiteOut;
    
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
            // The exception is not a Unity object, so a normal reference check chooses case 1 for
            // an instance and case 0 otherwise.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                    break;
                case 1:
                    // For an exception that was never thrown, such as one from the constructor
                    // blocks, TargetSite is null. That null is still written and sent through the
                    // success trigger.
                    targetsiteOut.Value = ((System.Exception) unassignedreferenceexception).TargetSite;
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
