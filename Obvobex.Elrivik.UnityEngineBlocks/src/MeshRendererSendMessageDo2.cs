/*
 * Wraps the one-argument MeshRenderer.SendMessage overload: In calls methodName, with no value, on
 * MonoBehaviours of the renderer's own GameObject. A null or wrongly typed renderer input is
 * reported through errorMessage and the Error trigger. Otherwise methodNameOut mirrors the input,
 * result holds the renderer and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
")]
    public class MeshRendererSendMessageDo2: LogicBlock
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
            // Registers the block's two outputs; only Error is fired by name in In.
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
    		// Unity's default of RequireReceiver applies here; a non-string methodName throws at
    		// the cast, so no output is set and no trigger fires.
    		meshRenderer.SendMessage((string)methodNameIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
