/*
 * Wraps GUIText.SendMessageUpwards, with a method name and SendMessageOptions but no value, as a
 * visual logic block. In fires Error with a message when the GUIText input is missing. Otherwise
 * Unity calls the named method on MonoBehaviours on that game object and on each of its ancestors.
 * The name and options are then copied to outputs, the instance goes to result, and the unnamed
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
	
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIText",
        ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class GUITextSendMessageUpwardsDo3 : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        /// <summary>
        /// Written only on the Error path; a successful run leaves its earlier text.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        [Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        
        [EntryTrigger]
        public void In()
        {
            // An empty input and a non-GUIText value both become null and take the Error path.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Messages go up the parent chain rather than down to children, and no argument is
            // passed.
            val.SendMessageUpwards((System.String)(methodNameIn.Value),
                (UnityEngine.SendMessageOptions)(optionsIn.Value));
                
            // These assignments run only after the call returns, so on Error the outputs keep
            // their previous values.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
