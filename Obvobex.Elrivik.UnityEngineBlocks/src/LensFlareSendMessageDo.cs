/*
 * Exposes Unity's SendMessage on a LensFlare as a logic block taking a method name, a value and
 * SendMessageOptions, and reaches only the LensFlare's own game object, not its children. The
 * entry trigger rejects a missing LensFlare through the error message and the Error trigger.
 * Otherwise it sends, copies the three inputs and the LensFlare to the outputs, and fires its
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
"
        )]
    [VisualLogicBlock("SendMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareSendMessageDo : LogicBlock {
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
            // A null input, a value that is not a LensFlare, or a destroyed LensFlare all end up
            // null here, through the as cast or Unity's equality.
            UnityEngine.LensFlare lensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
            if(lensFlare == null) {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Options must hold a SendMessageOptions: an empty value fails to unbox and throws
            // before sending, which leaves the outputs unchanged.
            lensFlare.SendMessage(
            	(System.String) methodNameIn.Value, 
            	valueIn.Value, 
            	(UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result gets the same LensFlare, so a later block can act on it again.
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
