/*
 * Wraps the one-argument MeshRenderer.BroadcastMessage overload, so In sends methodName with no
 * value to every MonoBehaviour on the renderer's GameObject and its children. A renderer input
 * that is null or not a MeshRenderer is reported through errorMessage and the Error trigger
 * instead. On success methodNameOut echoes the input, result holds the renderer and the
 * parameterless trigger fires.
 */
#pragma warning disable 1591
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Variable = Obvobex.Elrivik.Runtime.Variable;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
    [VisualLogicBlockDescription(@"MeshRenderer.BroadcastMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class MeshRendererBroadcastMessageDo2: LogicBlock
    {
        
        public Variable MeshRendererIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    	public Variable errorMessage;
    	
    	[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    	public Variable methodNameIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    	public Variable methodNameOut;
    	
    	public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Registers the block's two outputs; In fires Error by name when the renderer is
            // missing.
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
    		// The string cast accepts null but throws if the input holds another type, which
    		// leaves the outputs unset and fires no trigger.
    		meshRenderer.BroadcastMessage((string)methodNameIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
