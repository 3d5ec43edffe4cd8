/*
 * Wraps the two-argument MeshRenderer.BroadcastMessage overload, which takes a method name and one
 * argument but no SendMessageOptions. In checks the renderer input first and reports a missing one
 * through errorMessage and the Error trigger. Otherwise it broadcasts to the renderer's GameObject
 * and all its children, echoes both inputs to their outputs, stores the renderer in result and
 * fires the parameterless trigger.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    public class MeshRendererBroadcastMessageDo1: LogicBlock
    {
        
        public Variable MeshRendererIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    	public Variable errorMessage;
    	
    	[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    	public Variable methodNameIn;
    	
    	[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    	public Variable methodNameOut;
    	
    	[Parameter(VariableType.Input, typeof (object), Name = "parameter")]
    	public Variable parameterIn;
    	
    	[Parameter(VariableType.Output, typeof (object), Name = "parameter")]
    	public Variable parameterOut;
    	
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
    		// Catches both a null input and a value of another type, because the as cast yields
    		// null for either.
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// Without an options argument Unity uses RequireReceiver, so an error is logged when
    		// no component on the object or its children has a method named methodName.
    		meshRenderer.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		parameterOut.Value = parameterIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
