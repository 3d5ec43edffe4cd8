/*
 * Exposes Unity's BroadcastMessage on a LensFlare with only a method name, so receivers get no
 * argument. A missing, destroyed or wrongly typed LensFlare input sets the error message and fires
 * Error. Otherwise the block broadcasts, copies the method name, stores the LensFlare in result
 * and fires its trigger without a name.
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

Output parameters:
 - methodName (String)
"
        )]
	[Obsolete]
    [VisualLogicBlock("BroadcastMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
    public class LensFlareBroadcastMessageDo2 : LogicBlock {
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String) , Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "methodName")]
        public Variable methodNameOut;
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
            // A non-string method name makes this cast throw, so no output is written and no
            // trigger fires.
            lensFlare.BroadcastMessage(
            	(System.String) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // result is set only on success and holds the same LensFlare that was read.
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
