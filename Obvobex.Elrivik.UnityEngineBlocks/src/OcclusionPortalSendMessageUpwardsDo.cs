/*
 * Runs Unity's SendMessageUpwards on an OcclusionPortal. It calls the named method on scripts
 * attached to the portal's object and on those of its parents. OnInitializeDefaultData registers
 * the Exit and Error triggers. In checks the instance input with an as-cast and reports a missing
 * or wrong-typed instance through errorMessage and Error. Otherwise In sends the message and
 * copies methodName, value and options to their outputs. It sets result to the portal itself and
 * fires the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
      [Obsolete]
     [VisualLogicBlockDescription(@"OcclusionPortal.SendMessageUpwards()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class OcclusionPortalSendMessageUpwardsDo:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn = new Variable(VariableType.Input, "methodName");
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut = new Variable(VariableType.Output, "methodName");
		[Parameter(VariableType.Input, typeof(object), Name = "value")] public Variable valueIn = new Variable(VariableType.Input, "value");
		[Parameter(VariableType.Output, typeof(object), Name = "value")] public Variable valueOut = new Variable(VariableType.Output, "value");
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn = new Variable(VariableType.Input, "options");
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut = new Variable(VariableType.Output, "options");
		public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			OcclusionPortal _OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			// The as-cast returns null both for an empty input and for a value of another type.
			// Either case stops here, before any message is sent.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Any receiving methods run synchronously inside this call, before the outputs below
			// are written. value is passed through as an object without a cast. options is unboxed
			// with a direct cast, so it must hold a SendMessageOptions. With RequireReceiver,
			// Unity reports an error when no receiver exists.
			_OcclusionPortal.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value =  methodNameIn.Value;
			valueOut.Value =  valueIn.Value;
			optionsOut.Value =  optionsIn.Value;
			// result receives the portal instance, because SendMessageUpwards returns nothing.
			result.Value =  _OcclusionPortal;
 			ActivateTrigger();
        }
    }
}
