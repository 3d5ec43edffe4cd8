/*
 * Exposes Unity's SendMessage on a LensFlare with only a method name, so the matching methods
 * receive no argument. A missing or destroyed LensFlare sets the error message and fires Error.
 * Otherwise the block sends, copies the method name, stores the LensFlare in result and fires its
 * trigger without a name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription(
        @"LensFlare.SendMessage()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)

Output parameters:
 - methodName (String)
"
        )]
    [VisualLogicBlock("SendMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareSendMessageDo2 : LogicBlock {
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
            // A non-string method name throws here, before any output is written or any trigger
            // fires.
            lensFlare.SendMessage(
            	(System.String) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // result stays unwritten on the Error path.
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
