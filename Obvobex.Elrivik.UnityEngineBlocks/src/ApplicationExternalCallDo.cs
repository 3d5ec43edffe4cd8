/*
 * Calls a named JavaScript function on the hosting web page through Application.ExternalCall,
 * passing the argument array. It then copies both inputs unchanged to their outputs, so later
 * blocks can reuse them, and fires Exit followed by the block's custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Application.ExternalCall()

Input parameters:
 - functionName (String)
 - args (Object[])

Output parameters:
 - functionName (String)
 - args (Object[])
")]
    [VisualLogicBlockAttribute("ExternalCall", "UnityEngine/Application", ParentName = "Application Do")]
    public class ApplicationExternalCallDo : LogicBlock
    {
		[ParameterAttribute(VariableType.In, typeof(String), Name = "functionName")]
		public Variable functionNameIn;

		[ParameterAttribute(VariableType.Out, typeof(String), Name = "functionName")]
		public Variable functionNameOut;

		/// <summary>
		/// Holds an object array whose elements are handed to the page function in order.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(object[]), Name = "args")]
		public Variable argsIn;

		[ParameterAttribute(VariableType.Out, typeof(object[]), Name = "args")]
		public Variable argsOut;

        public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// Both casts run before any output is set; a value of the wrong type throws here, and
        	// then nothing is passed through and no trigger fires.
        	Application.ExternalCall((string)functionNameIn.Value, (object[])argsIn.Value);
			functionNameOut.Value = functionNameIn.Value;
			// The same array reference is passed on, so later changes to its elements show through
			// both variables.
			argsOut.Value = argsIn.Value;
						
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
