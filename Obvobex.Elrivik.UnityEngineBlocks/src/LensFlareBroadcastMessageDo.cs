/*
 * Exposes Unity's BroadcastMessage on a LensFlare as a logic block that takes a method name, one
 * argument and SendMessageOptions, and reaches the game object and its children. The entry trigger
 * first checks the LensFlare input and reports a missing one through the error message and the
 * Error trigger. Otherwise it broadcasts, copies the inputs and the LensFlare to the outputs, and
 * fires its trigger without a name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription(
        @"LensFlare.BroadcastMessage()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
"
        )]
    [VisualLogicBlock("BroadcastMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareBroadcastMessageDo : LogicBlock {
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String) , Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object) , Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(System.Object) , Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions) , Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions) , Name = "options")]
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
            // The as cast gives null for an empty input or for a value of another type, and
            // Unity's equality also counts a destroyed LensFlare as null, so each of these takes
            // the Error path.
            UnityEngine.LensFlare lensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
            if(lensFlare == null) {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The method name cast throws on a non-string and the options cast throws on an empty
            // value, before anything is sent and before any output changes.
            lensFlare.BroadcastMessage(
            	(System.String) methodNameIn.Value, 
            	parameterIn.Value, 
            	(UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
