/*
 * Registers a delegate with Application.RegisterLogCallback so Unity log messages reach it, copies
 * the handler to handlerOut, and fires Exit followed by the block's custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Application.RegisterLogCallback()

Input parameters:
 - handler (LogCallback)

Output parameters:
 - handler (LogCallback)
")]
    [VisualLogicBlockAttribute("RegisterLogCallback", "UnityEngine/Application", ParentName = "Application Do")]
    public class ApplicationRegisterLogCallbackDo : LogicBlock
    {
		public Variable handlerIn;
		public Variable handlerOut;

		public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// handlerIn must hold an Application.LogCallback delegate; another type throws here
        	// before the handler is registered.
        	Application.RegisterLogCallback((Application.LogCallback)handlerIn.Value);
			// The same delegate is passed on so later blocks can refer to it.
			handlerOut.Value = handlerIn.Value;
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }
		
        /// <summary>
        /// Returning true opts this block into the custom triggers fired after Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
