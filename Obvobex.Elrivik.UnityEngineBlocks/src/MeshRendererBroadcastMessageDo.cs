/*
 * Wraps MeshRenderer.BroadcastMessage, with a method name, one argument and SendMessageOptions, as
 * a visual logic block. When the In entry trigger fires, the renderer input is checked first. If
 * it is missing, the error text is set and the Error trigger fires. Otherwise the message goes to
 * every MonoBehaviour on the renderer's GameObject and its children. Each input is then copied to
 * its matching output, the renderer is stored in result, and the parameterless trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class MeshRendererBroadcastMessageDo: LogicBlock
    {
        
        /// <summary>
        /// Read with an as cast, so a value that is not a MeshRenderer is handled exactly like
        /// null.
        /// </summary>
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
    		// On this path no output or result is written, so they keep whatever values they held
    		// before.
    		if (meshRenderer == null) {
    			errorMessage.Value = "MeshRenderer Instance is NULL";
    			ActivateTrigger("Error");
    			return;
    		}
    		// The options cast unboxes, so a null options value throws before any message is sent
    		// and no trigger fires; the string cast throws if methodName holds another type.
    		meshRenderer.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
    		methodNameOut.Value = methodNameIn.Value;
    		parameterOut.Value = parameterIn.Value;
    		optionsOut.Value = optionsIn.Value;
    		result.Value = meshRenderer;
    		ActivateTrigger();
        }
    }
}
