/*
 * Registers a delegate with Application.RegisterLogCallbackThreaded, copies the handler to
 * handlerOut, and fires Exit followed by the block's custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Application.RegisterLogCallbackThreaded()

Input parameters:
 - handler (LogCallback)

Output parameters:
 - handler (LogCallback)
")]
    [VisualLogicBlockAttribute("RegisterLogCallbackThreaded", "UnityEngine/Application", ParentName = "Application Do")]
    public class ApplicationRegisterLogCallbackThreadedDo : LogicBlock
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
        	// With the threaded variant the handler can be invoked from threads other than the
        	// main one, so it must not rely on main-thread-only Unity calls. A value of another
        	// delegate type throws here.
        	Application.RegisterLogCallbackThreaded((Application.LogCallback)handlerIn.Value);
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
