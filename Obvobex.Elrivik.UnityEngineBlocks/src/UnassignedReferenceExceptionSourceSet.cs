/*
 * Sets the Source string of an UnassignedReferenceException held in a variable. A valid instance
 * gets the new value and is passed on through UnassignedReferenceExceptionOut before the
 * parameterless trigger fires. A null or wrongly typed input writes an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Sets Source (String) property of UnassignedReferenceException
    ///</summary>
    [VisualLogicBlock("Source", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Set")]
    [VisualLogicBlockDescription("Sets Source (String) property of UnassignedReferenceException")]
    public class UnassignedReferenceExceptionSourceSet : LogicBlock
    {
        public Variable UnassignedReferenceExceptionIn;
        public Variable SourceIn;
        public Variable UnassignedReferenceExceptionOut;
    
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
            // The exception is not a Unity object, so a plain null check picks the case: 1 for an
            // instance and 0 for none.
            switch ((unassignedreferenceexception != null) ? 1 : 0)
            {
                default:
                break;
                // The string cast accepts null. A SourceIn value that is not a string throws
                // InvalidCastException, which nothing here catches, so neither trigger fires and
                // Source stays as it was.
                case 1:
                    ((System.Exception) unassignedreferenceexception).Source = (string) SourceIn.Value;
                    // The same exception reference goes out, so later blocks see the updated
                    // Source.
                    UnassignedReferenceExceptionOut.Value = (UnassignedReferenceException) unassignedreferenceexception;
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
