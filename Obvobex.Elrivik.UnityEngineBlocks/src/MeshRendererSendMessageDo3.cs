/*
 * Wraps the MeshRenderer.SendMessage overload that takes a method name and SendMessageOptions but
 * no value. In checks the renderer input and, if it is missing, sets errorMessage and fires Error.
 * Otherwise it calls the method on MonoBehaviours of the renderer's own GameObject, echoes
 * methodName and options to their outputs, stores the renderer in result and fires the
 * parameterless trigger.
 */
#pragma warning disable 1591
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Variable = Obvobex.Elrivik.Runtime.Variable;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
    [VisualLogicBlockDescription(@"MeshRenderer.SendMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class MeshRendererSendMessageDo3: LogicBlock
    {
        
        public Variable MeshRendererIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    	public Variable errorMessage;
    	
    	[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    	public Variable methodNameIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    	public Variable methodNameOut;
    	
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
    		// Also reached when the input holds something other than a MeshRenderer, because the
    		// as cast gives null.
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// No value is sent, only the options. The options cast unboxes and throws on null, and
    		// DontRequireReceiver lets an unhandled name pass without a logged error.
    		meshRenderer.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		optionsOut.Value = optionsIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
