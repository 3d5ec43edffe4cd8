/*
 * Wraps members of UnityEngine.UnassignedReferenceException as visual logic blocks: two blocks
 * read InnerException and HelpLink, and one assigns HelpLink. Each block registers Exit and Error
 * output triggers in OnInitializeDefaultData. Its In entry reads the exception from its input
 * variable. When that yields nothing, it writes an error message and fires Error. Otherwise it
 * reads or writes the property and calls the parameterless ActivateTrigger().
 */
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
@"Return InnerException (Exception) property of UnassignedReferenceException"
    )]
    [VisualLogicBlock("InnerException", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    public class UnassignedReferenceExceptionInnerExceptionGet : LogicBlock
    {

        public Variable UnassignedReferenceExceptionIn;

        public Variable innerexceptionOut;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            // The as cast gives null both for an empty input and for a value of any other type, so
            // the NULL message below also covers a wrong type, for example a plain
            // System.Exception.
            UnityEngine.UnassignedReferenceException UnassignedReferenceExceptionInput = this.UnassignedReferenceExceptionIn.Value as UnityEngine.UnassignedReferenceException;
            
            if (UnassignedReferenceExceptionInput == null)
            {
                this.errorMessage.Value = "UnassignedReferenceException is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // InnerException may be null; that null is stored and the success trigger still fires,
            // so downstream blocks see an empty output rather than an Error.
            this.innerexceptionOut.Value = UnassignedReferenceExceptionInput.InnerException ;
                        
            this.ActivateTrigger();
        }
    }

    [VisualLogicBlockDescription(
@"Return HelpLink (String) property of UnassignedReferenceException"
    )]
    [VisualLogicBlock("HelpLink", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Get")]
    public class UnassignedReferenceExceptionHelpLinkGet : LogicBlock
    {

        public Variable UnassignedReferenceExceptionIn;

        public Variable helplinkOut;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            UnityEngine.UnassignedReferenceException UnassignedReferenceExceptionInput = this.UnassignedReferenceExceptionIn.Value as UnityEngine.UnassignedReferenceException;
            
            if (UnassignedReferenceExceptionInput == null)
            {
                this.errorMessage.Value = "UnassignedReferenceException is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // HelpLink is passed through unchanged, null included; an unset link does not raise
            // Error.
            this.helplinkOut.Value = UnassignedReferenceExceptionInput.HelpLink ;
                        
            this.ActivateTrigger();
        }
    }

    [VisualLogicBlockDescription(
@"Sets HelpLink (String) property of UnassignedReferenceException"
    )]
    [VisualLogicBlock("HelpLink", "UnityEngine/UnassignedReferenceException", ParentName = "[Inherited] UnassignedReferenceException Set")]
    public class UnassignedReferenceExceptionHelpLinkSet : LogicBlock
    {

        public Variable UnassignedReferenceExceptionIn;

        /// <summary>
        /// Holds the new link; In casts it with (string), so it must be a string or null.
        /// </summary>
        public Variable HelpLinkIn;

        public Variable UnassignedReferenceExceptionOut;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            UnityEngine.UnassignedReferenceException UnassignedReferenceExceptionInput = this.UnassignedReferenceExceptionIn.Value as UnityEngine.UnassignedReferenceException;
            
            if (UnassignedReferenceExceptionInput == null)
            {
                this.errorMessage.Value = "UnassignedReferenceException is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The explicit cast lets null through as a null link, while any other non-string value
            // throws InvalidCastException here, before the property changes and with no Error
            // trigger fired.
            UnassignedReferenceExceptionInput.HelpLink = (string) this.HelpLinkIn.Value ;
            // The output holds the same instance that was modified, not a copy, so the input
            // variable sees the new HelpLink as well.
            this.UnassignedReferenceExceptionOut.Value = UnassignedReferenceExceptionInput;
                        
            this.ActivateTrigger();
        }
    }
}
