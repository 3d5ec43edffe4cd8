/*
 * Exposes Unity's SendMessage on a LensFlare with a method name and one value, and reaches only
 * that LensFlare's own game object. The entry trigger sets the error message and fires the Error
 * trigger for a missing LensFlare. Otherwise it sends, copies the method name, the value and the
 * LensFlare to the outputs, and fires its trigger without a name.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
"
        )]
    [VisualLogicBlock("SendMessage",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareSendMessageDo1 : LogicBlock {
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
            // With no options argument, Unity's default RequireReceiver applies, so a method name
            // that no receiver handles is logged as an error rather than reported through this
            // block.
            lensFlare.SendMessage(
            	(System.String) methodNameIn.Value, 
            	valueIn.Value);

            // Copies happen after the synchronous send, so receivers cannot see the new outputs.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
