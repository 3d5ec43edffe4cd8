/*
 * Plays a named clip with a given PlayMode and branches on whether Unity started it. In() calls
 * Animation.Play with animationIn and modeIn, stores the bool in result and copies both inputs to
 * animationOut and modeOut. It then fires the parameterless trigger for true or FALSE for false;
 * TRUE and FALSE are the triggers registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "Play",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - mode (PlayMode)\r\n - result (Boolean)\r\n")]
	public class AnimationPlayDo2 : LogicBlock
    {
        public Variable AnimationIn; 

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable animationIn;    

        public Variable modeIn;    

        public Variable animationOut;    

        public Variable modeOut;    

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            var Animation = (Animation)AnimationIn.Value;
            // Both casts run before Play. A null or wrongly typed modeIn throws during unboxing,
            // while a null animationIn reaches Play as a null string.
            result.Value = Animation.Play((string)animationIn.Value, (UnityEngine.PlayMode)modeIn.Value);
            animationOut.Value = animationIn.Value;
            modeOut.Value = modeIn.Value;

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
