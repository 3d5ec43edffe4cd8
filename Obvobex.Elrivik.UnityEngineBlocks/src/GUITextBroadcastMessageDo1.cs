/*
 * Wraps GUIText.BroadcastMessage with a method name and one argument, but no options, as a visual
 * logic block. In checks the GUIText input first and fires Error with a message if it is absent.
 * Otherwise it broadcasts to the game object and its children, copies the method name and argument
 * to outputs, puts the instance in result and fires the unnamed trigger.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class GUITextBroadcastMessageDo1 : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        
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
            // A null input and an input of another type both become null here and take the Error
            // path.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // This two-argument overload leaves SendMessageOptions at Unity's default, because the
            // block has no options port.
            val.BroadcastMessage((System.String)(methodNameIn.Value),
                parameterIn.Value);
                
            // These copies run only when the broadcast has returned; the Error path writes nothing
            // but errorMessage.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
