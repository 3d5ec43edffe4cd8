/*
 * Wraps MeshRenderer.SendMessage, with a method name, a value and SendMessageOptions, as a logic
 * block. Unlike the broadcast blocks, this call reaches only MonoBehaviours on the renderer's own
 * GameObject, not its children. In validates the renderer input first and fails through
 * errorMessage and the Error trigger. On success it copies every input to its output, puts the
 * renderer in result and fires the parameterless trigger.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class MeshRendererSendMessageDo: LogicBlock
    {

	    /// <summary>
	    /// Read through an as cast in In, so a value of the wrong type counts as a missing
	    /// renderer.
	    /// </summary>
	    public Variable MeshRendererIn;

	    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

	    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	    public Variable methodNameIn;

	    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	    public Variable methodNameOut;

	    [Parameter(VariableType.Input, typeof(object), Name = "value")]
	    public Variable valueIn;

	    [Parameter(VariableType.Output, typeof(object), Name = "value")]
	    public Variable valueOut;

	    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	    public Variable optionsIn;

	    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
    		// With DontRequireReceiver a method name that no component defines is ignored
    		// silently, while RequireReceiver makes Unity log an error. A null options value
    		// throws on the unboxing cast.
    		meshRenderer.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
    		// Outputs are written only after the send returns, so an exception from the casts or
    		// the call leaves them unchanged.
    		methodNameOut.Value = methodNameIn.Value;
    		valueOut.Value = valueIn.Value;
    		optionsOut.Value = optionsIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
