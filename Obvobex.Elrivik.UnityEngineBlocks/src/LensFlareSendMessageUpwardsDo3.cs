/*
 * Exposes Unity's SendMessageUpwards on a LensFlare with a method name and SendMessageOptions but
 * no value, and reaches its game object and every ancestor. The entry trigger rejects a missing
 * LensFlare through the error message and the Error trigger. Otherwise it sends, copies the method
 * name, the options and the LensFlare to the outputs, and fires its trigger without a name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("SendMessageUpwards",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
    [VisualLogicBlockDescription(
        @"LensFlare.SendMessageUpwards()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"
        )]
	[Obsolete]
    public class LensFlareSendMessageUpwardsDo3 : LogicBlock {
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
            // An empty options value, or one that is not a SendMessageOptions, throws on its cast
            // before sending. DontRequireReceiver lets an unhandled method name pass without an
            // error log.
            lensFlare.SendMessageUpwards(
            	(System.String) methodNameIn.Value, 
            	(UnityEngine.SendMessageOptions) optionsIn.Value);

            // Outputs are set only after the send returns, so receivers see the earlier values.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
