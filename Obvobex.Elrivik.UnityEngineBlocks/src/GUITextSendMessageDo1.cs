/*
 * Wraps GUIText.SendMessage with a method name and one value, but no options, as a visual logic
 * block. In fires Error with a message when the GUIText input is absent. Otherwise it sends the
 * message to the MonoBehaviours on that game object only, copies the name and value to outputs,
 * puts the instance in result and fires the unnamed trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class GUITextSendMessageDo1 : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        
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
            // The as cast maps both a missing input and a non-GUIText value to null.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Without an options port, this overload leaves SendMessageOptions at Unity's default.
            val.SendMessage((System.String)(methodNameIn.Value),
                valueIn.Value);
                
            // Reached only after the call returns, so on Error the outputs keep their prior
            // values.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
