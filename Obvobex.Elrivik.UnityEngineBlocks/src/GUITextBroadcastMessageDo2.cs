/*
 * Wraps the one-argument GUIText.BroadcastMessage as a visual logic block. It takes only a method
 * name, with no argument and no options. In fires Error with a message when the GUIText input is
 * missing. Otherwise it broadcasts to the game object and its children, copies the name to its
 * output, puts the instance in result and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
	
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIText",
        ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(@"GUIText.BroadcastMessage()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class GUITextBroadcastMessageDo2 : LogicBlock {
        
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
            // The as cast maps both an empty input and a non-GUIText value to null.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // No argument is sent, and the options stay at Unity's default.
            val.BroadcastMessage((System.String)(methodNameIn.Value));
                
            // Reached only after a successful broadcast, so on Error the outputs keep their
            // earlier values.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
