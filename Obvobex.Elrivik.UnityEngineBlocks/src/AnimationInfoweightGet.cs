/*
 * Reads the weight property of an AnimationInfo supplied on AnimationInfoIn and writes it to
 * weightOut. It then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return weight (Single) property of AnimationInfo")]
    [VisualLogicBlock("weight", "UnityEngine/AnimationInfo", ParentName = "AnimationInfo Get")]
    public class AnimationInfoweightGet : LogicBlock
    {
        public Variable AnimationInfoIn;
        public Variable weightOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The direct cast throws on a value of another type, and a null input fails here or at
            // the property read. Either way weightOut keeps its previous value.
            var instance = (UnityEngine.AnimationInfo)AnimationInfoIn.Value;
            weightOut.Value = instance.weight;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
