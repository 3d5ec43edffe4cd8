/*
 * Wraps GUIText.SendMessage, with a method name, a value and SendMessageOptions, as a visual logic
 * block. In fires Error with a message when the GUIText input is missing. Otherwise Unity calls
 * the named method on each MonoBehaviour on that object's own game object only, not on its
 * children, passing the value. Then all three inputs are copied to matching outputs, the instance
 * goes to result, and the unnamed trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class GUITextSendMessageDo : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        /// <summary>
        /// Filled only on the Error path; on success it keeps whatever text it held before.
        /// </summary>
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
            // Both an empty input and a value of another type become null and take the Error path.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // SendMessage stays on this game object, unlike BroadcastMessage, which also reaches
            // children.
            val.SendMessage((System.String)(methodNameIn.Value),
                valueIn.Value,
                (UnityEngine.SendMessageOptions)(optionsIn.Value));
                
            // These copies follow the call, so on the Error path none of the outputs are touched.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
