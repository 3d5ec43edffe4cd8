/*
 * Exposes Unity's SendMessage on a LensFlare with a method name and SendMessageOptions but no
 * value. The entry trigger rejects a missing LensFlare through the error message and the Error
 * trigger. Otherwise it sends to the LensFlare's own game object, copies the method name, the
 * options and the LensFlare to the outputs, and fires its trigger without a name.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"
        )]
    [VisualLogicBlock("SendMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareSendMessageDo3 : LogicBlock {
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String) , Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "methodName")]
        public Variable methodNameOut;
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
            UnityEngine.LensFlare lensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
            if(lensFlare == null) {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options input must carry a boxed SendMessageOptions, because null or another
            // type throws on this cast. With DontRequireReceiver, an unmatched method name passes
            // silently.
            lensFlare.SendMessage(
            	(System.String) methodNameIn.Value, 
            	(UnityEngine.SendMessageOptions) optionsIn.Value);

            // Outputs change only after the send returns, so receivers still see the previous
            // values.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
