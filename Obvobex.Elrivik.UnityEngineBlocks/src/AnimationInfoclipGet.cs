/*
 * Reads the clip property of an AnimationInfo supplied on AnimationInfoIn and writes it to
 * clipOut. It then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return clip (AnimationClip) property of AnimationInfo")]
    [VisualLogicBlock("clip", "UnityEngine/AnimationInfo", ParentName = "AnimationInfo Get")]
    public class AnimationInfoclipGet : LogicBlock
    {
        public Variable AnimationInfoIn;
        public Variable clipOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast rather than `as`. A null or wrongly typed input therefore
            // throws instead of reaching a trigger, and the block has no Error output for it.
            var instance = (UnityEngine.AnimationInfo)AnimationInfoIn.Value;
            clipOut.Value = instance.clip;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
