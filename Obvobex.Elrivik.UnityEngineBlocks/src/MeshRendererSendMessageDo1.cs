/*
 * Wraps the two-argument MeshRenderer.SendMessage overload: In passes methodName and a value to
 * MonoBehaviours on the renderer's own GameObject only. A renderer input that is null or of
 * another type sets errorMessage and fires Error without sending. On success both inputs are
 * echoed to their outputs, result receives the renderer and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class MeshRendererSendMessageDo1: LogicBlock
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
    		// The as cast makes a wrongly typed input land here too, not just a null one.
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// Without an options argument Unity applies RequireReceiver, so an unhandled method
    		// name logs an error; a non-string methodName throws at the cast before the send.
    		meshRenderer.SendMessage((string)methodNameIn.Value, valueIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		valueOut.Value = valueIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
