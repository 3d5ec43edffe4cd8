/*
 * Plays the default clip of an Animation with a given PlayMode and branches on the bool Unity
 * returns. In() passes modeIn to Animation.Play, stores the bool in result and echoes the mode to
 * modeOut. It then fires the parameterless trigger for true or FALSE for false.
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
    [VisualLogicBlockDescription("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - mode (PlayMode)\r\n - result (Boolean)\r\n")]
	public class AnimationPlayDo1 : LogicBlock
    {
        public Variable AnimationIn; 

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable modeIn;    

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
            // modeIn must hold a boxed PlayMode, because unboxing a null value or a different type
            // throws before Play is called.
            result.Value = Animation.Play((UnityEngine.PlayMode)modeIn.Value);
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
