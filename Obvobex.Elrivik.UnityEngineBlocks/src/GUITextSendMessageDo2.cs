/*
 * Wraps the one-argument GUIText.SendMessage as a visual logic block. It takes only a method name
 * and sends no value. In fires Error with a message if the GUIText input is missing. Otherwise it
 * calls the named method on that game object's MonoBehaviours, copies the name to its output, puts
 * the instance in result and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
	
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessage", "UnityEngine/GUIText",
        ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(@"GUIText.SendMessage()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class GUITextSendMessageDo2 : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        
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
            // Null results from both an empty input and one that is not a GUIText.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Passes no value and keeps Unity's default options.
            val.SendMessage((System.String)(methodNameIn.Value));
                
            // Written only after a successful send, so the Error path leaves these outputs
            // unchanged.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
