/*
 * Supplies the overrideClip field of an AnimationClipPair on demand, with no entry trigger. The
 * handler named in ParameterEvents computes overrideclipOut from the current AnimationClipPairIn
 * value each time it is called.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("overrideClip", "UnityEngine/AnimationClipPair", ParentName = "AnimationClipPair Get")]
    [VisualLogicBlockDescription("Return overrideClip (AnimationClip) field of AnimationClipPair")]
    public class AnimationClipPairoverrideClipGet : LogicBlock
    {
        public Variable AnimationClipPairIn;

        [ParameterEvents(OnGetValueDelegate = "overrideclipOutOut_onGetValue")]
        public Variable overrideclipOut;

        public void overrideclipOutOut_onGetValue(VariableEventArgs args)
        {
            // A null input or a value of any other type yields a null clip instead of an error
            // trigger.
            if (AnimationClipPairIn.Value is UnityEngine.AnimationClipPair == false)
            {
                args.variableValue = null;
                return;
            }
            args.variableValue = (AnimationClipPairIn.Value as UnityEngine.AnimationClipPair).overrideClip;
        }


    }
}
