/*
 * Exposes Unity's SendMessageUpwards on a LensFlare as a logic block taking a method name, a value
 * and SendMessageOptions, and reaches the LensFlare's game object and every ancestor. The entry
 * trigger rejects a missing LensFlare through the error message and the Error trigger. Otherwise
 * it sends, copies the three inputs and the LensFlare to the outputs, and fires its trigger
 * without a name.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
"
        )]
	[Obsolete]
    public class LensFlareSendMessageUpwardsDo : LogicBlock {
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String) , Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String) , Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object) , Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object) , Name = "value")]
        public Variable valueOut;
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
            // The as cast and Unity's equality together send an empty input, a value of another
            // type and a destroyed LensFlare down the Error path.
            UnityEngine.LensFlare lensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
            if(lensFlare == null) {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both casts run before sending: a non-string method name or an empty options value
            // throws, and nothing further happens.
            lensFlare.SendMessageUpwards(
            	(System.String) methodNameIn.Value, 
            	valueIn.Value, 
            	(UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result is written only on success.
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
