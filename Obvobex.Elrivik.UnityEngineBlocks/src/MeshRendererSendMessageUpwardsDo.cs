/*
 * Wraps MeshRenderer.SendMessageUpwards, with a method name, a value and SendMessageOptions, as a
 * logic block. The call reaches MonoBehaviours on the renderer's GameObject and then on each of
 * its ancestors, which is the opposite direction from the broadcast blocks. In validates the
 * renderer input first and fails through errorMessage and the Error trigger. On success it copies
 * each input to its output, puts the renderer in result and fires the parameterless trigger.
 */
#pragma warning disable 1591
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Variable = Obvobex.Elrivik.Runtime.Variable;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
    [VisualLogicBlockDescription(@"MeshRenderer.SendMessageUpwards()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class MeshRendererSendMessageUpwardsDo: LogicBlock
    {
        
        /// <summary>
        /// Read with an as cast, so a non-MeshRenderer value takes the same error path as null.
        /// </summary>
        public Variable MeshRendererIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    	public Variable errorMessage;
    	
    	[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    	public Variable methodNameIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    	public Variable methodNameOut;
    	
    	[Parameter(VariableType.Input, typeof (object), Name = "value")]
    	public Variable valueIn;
    	
    	[Parameter(VariableType.Output, typeof (object), Name = "value")]
    	public Variable valueOut;
    	
    	[Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    	public Variable optionsIn;
    	
    	[Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
    	public Variable optionsOut;
    	
    	public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
    		RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // User source code
    		 MeshRenderer meshRenderer = MeshRendererIn.Value as MeshRenderer;
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// With RequireReceiver Unity logs an error if nothing up the parent chain handles
    		// methodName. A null options value throws on the unboxing cast before the call.
    		meshRenderer.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
    		// Outputs follow the call, so they are set only when the casts and the send complete
    		// without an exception.
    		methodNameOut.Value = methodNameIn.Value;
    		valueOut.Value = valueIn.Value;
    		optionsOut.Value = optionsIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
