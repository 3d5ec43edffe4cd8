/*
 * Wraps GUIText.SendMessage with a method name and SendMessageOptions, but no value, as a visual
 * logic block. In checks the GUIText input and fires Error with a message if it is absent.
 * Otherwise it calls the named method on that game object's MonoBehaviours under the given
 * options, copies the name and options to outputs, puts the instance in result and fires the
 * unnamed trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class GUITextSendMessageDo3 : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        /// <summary>
        /// Set only when the instance check fails.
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
            // Both a missing input and a value of another type become null here.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The (string, SendMessageOptions) overload sends no argument, so only the options
            // shape the call.
            val.SendMessage((System.String)(methodNameIn.Value),
                (UnityEngine.SendMessageOptions)(optionsIn.Value));
                
            // Outputs follow the call, so on the Error path none of them are written.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
