/*
 * Exposes Unity's SendMessageUpwards on a LensFlare with a method name and one value, and reaches
 * the LensFlare's game object and its ancestors. A missing LensFlare sets the error message and
 * fires Error. Otherwise the block sends, copies the method name, the value and the LensFlare to
 * the outputs, and fires its trigger without a name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription(
        @"LensFlare.SendMessageUpwards()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"
        )]
    [VisualLogicBlock("SendMessageUpwards",
    	"UnityEngine/LensFlare",
    	ParentName = "[Inherited] LensFlare Do"
    )]
	[Obsolete]
    public class LensFlareSendMessageUpwardsDo1 : LogicBlock {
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
            // Without an options argument, Unity's default RequireReceiver applies, so a name that
            // no receiver handles is logged as an error rather than routed to Error.
            lensFlare.SendMessageUpwards(
            	(System.String) methodNameIn.Value, 
            	valueIn.Value);

            // The value is copied only after the send returns, so receivers see the previous
            // outputs.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = lensFlare;
            ActivateTrigger();
        }
    }
}
