/*
 * Wraps GUIText.BroadcastMessage, with a method name, an argument and SendMessageOptions, as a
 * visual logic block. On the In entry trigger it takes the GUIText input; without one it writes an
 * error message, fires Error and stops. Otherwise Unity calls the named method on every
 * MonoBehaviour on that object's game object and its children, passing the argument. Then all
 * three inputs are copied to matching outputs, the instance goes to result, and the unnamed
 * trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class GUITextBroadcastMessageDo : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        /// <summary>
        /// Written only on the Error path; a successful run leaves its previous text in place.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// The input and output share the display name methodName and differ only by VariableType;
        /// the same holds for parameter and options.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        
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
            // The as cast gives null both for an empty input and for a value that is not a
            // GUIText, so either case takes the Error path.
            GUIText val = GUITextIn.Value as GUIText;
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            val.BroadcastMessage((System.String)(methodNameIn.Value),
                parameterIn.Value,
                (UnityEngine.SendMessageOptions)(optionsIn.Value));
                
            // Outputs are set only after the broadcast returns; on the Error path none of them,
            // result included, are written, so they keep their earlier values.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = val;
            ActivateTrigger();
        }
    }
}
