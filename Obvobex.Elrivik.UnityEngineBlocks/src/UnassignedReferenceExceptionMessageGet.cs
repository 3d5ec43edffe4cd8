/*
 * Reads the Message text of an UnassignedReferenceException held in a variable. In maps the
 * outcome of the as cast to a switch case. A real exception has its Message copied to messageOut
 * before the parameterless trigger fires. A null or non-matching value instead writes an error
 * text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return Message (String) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("Message", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    [VisualLogicBlockDescription("Return Message (String) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionMessageGet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable messageOut;
    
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
            // The exception is not a Unity object, so an ordinary null check is used. Non-null
            // selects case 1 and null selects case 0.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                    break;
                case 1:
                    messageOut.Value = ((System.Exception) unassignedreferenceexception).Message;
                    ActivateTrigger();
                    break;
                case 0:
                    // errorMessage is only written here, so a previous error text survives a later
                    // successful read.
                    errorMessage.Value = "UnassignedReferenceException is NULL";
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
