/*
 * Exposes Unity's BroadcastMessage on a LensFlare as a logic block with a method name and one
 * argument but no SendMessageOptions. The entry trigger rejects a missing LensFlare through the
 * error message and the Error trigger. Otherwise it broadcasts to the game object and its
 * children, then copies both inputs and the LensFlare to the outputs.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
"
        )]
    [VisualLogicBlock("BroadcastMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareBroadcastMessageDo1 : LogicBlock {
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
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.LensFlare lensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
            if(lensFlare == null) {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the method name is cast, so a non-string there throws before sending, while the
            // argument passes through as any object, null included.
            lensFlare.BroadcastMessage(
            	(System.String) methodNameIn.Value, 
            	parameterIn.Value);

            // These copies run after the broadcast returns, so receivers it calls still see the
            // old output values.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
