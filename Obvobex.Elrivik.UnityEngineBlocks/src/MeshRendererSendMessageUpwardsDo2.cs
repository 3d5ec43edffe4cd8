/*
 * Wraps the one-argument MeshRenderer.SendMessageUpwards overload: In calls methodName, with no
 * value, on the renderer's GameObject and each of its ancestors. A null or wrongly typed renderer
 * input is reported through errorMessage and the Error trigger. Otherwise methodNameOut mirrors
 * the input, result holds the renderer and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
")]
    public class MeshRendererSendMessageUpwardsDo2: LogicBlock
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
            // Registers Exit and Error as outputs; In fires Error by name on a missing renderer.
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
    		// Unity's default RequireReceiver applies, and a non-string methodName throws here,
    		// leaving outputs unset with no trigger fired.
    		meshRenderer.SendMessageUpwards((string)methodNameIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
