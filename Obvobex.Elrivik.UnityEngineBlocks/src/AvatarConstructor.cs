/*
 * Creates a new Avatar each time the block is entered, stores it in result and continues the
 * graph. If construction throws, the exception is caught, errorMessage gets a fixed text and Error
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Avatar Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Avatar)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Avatar", ParentName = "Avatar Create")]
    public class AvatarConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
// The bare catch takes every exception type and keeps none of its details, so the message cannot
// say why creation failed.
try
{
// result is assigned only after the constructor returns, so on the Error path it keeps its earlier
// value.
result.Value = new UnityEngine.Avatar();
ActivateTrigger();
}
catch
{
errorMessage.Value = "Object creation error!";
ActivateTrigger("Error");
}
        }
    }
}
