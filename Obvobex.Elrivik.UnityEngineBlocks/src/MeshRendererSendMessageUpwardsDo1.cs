/*
 * Wraps the two-argument MeshRenderer.SendMessageUpwards overload: In sends methodName and a value
 * to the renderer's GameObject and every ancestor above it. A renderer input that is null or of
 * another type sets errorMessage and fires Error without sending. On success both inputs are
 * echoed to their outputs, result holds the renderer and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class MeshRendererSendMessageUpwardsDo1: LogicBlock
    {
        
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
    		// Hit for a null input and for any value the as cast cannot turn into a MeshRenderer.
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// No options argument means RequireReceiver, so an error is logged when no object in
    		// the chain handles the name; a non-string methodName throws at the cast.
    		meshRenderer.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		valueOut.Value = valueIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
