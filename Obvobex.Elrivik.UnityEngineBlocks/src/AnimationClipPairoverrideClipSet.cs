/*
 * Assigns the overrideClip field of an AnimationClipPair. In writes the clip into the incoming
 * pair, passes that same pair to AnimationClipPairOut so further blocks can chain on it, and takes
 * the success path. A null or wrongly typed pair leaves everything unchanged, writes a fixed
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("overrideClip", "UnityEngine/AnimationClipPair", ParentName = "AnimationClipPair Set")]
    [VisualLogicBlockDescription("Sets overrideClip (AnimationClip) field of AnimationClipPair")]
    public class AnimationClipPairoverrideClipSet : LogicBlock
    {
        public Variable AnimationClipPairIn;
        /// <summary>
        /// Cast to AnimationClip when used: null stays null, and any other type throws
        /// InvalidCastException.
        /// </summary>
        public Variable overrideClipIn;

        public Variable AnimationClipPairOut;


        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null input and an object of another type both become null and select case 0.
            var _AnimationClipPair = AnimationClipPairIn.Value as UnityEngine.AnimationClipPair;

            switch (_AnimationClipPair != null ? 1 : 0)
            {
                case (1):
                    {
                        _AnimationClipPair.overrideClip = (UnityEngine.AnimationClip)overrideClipIn.Value;
                        // The output is the same pair that was just changed, so every holder of it
                        // sees the new override clip.
                        AnimationClipPairOut.Value = _AnimationClipPair;
                        ActivateTrigger();
                    }
                    break;
                case (0):
                    {
                        errorMessage.Value = "AnimationClipPair is NULL";
                        ActivateTrigger("Error");
                    }
                    break;
            }
        }
    }
}
