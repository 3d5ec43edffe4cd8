/*
 * Creates a new AnimationClipPair and outputs it. On success result holds the new instance and the
 * parameterless trigger fires; if construction throws, a fixed message is written and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/AnimationClipPair", ParentName = "AnimationClipPair Create")]
    [VisualLogicBlockDescription(@"AnimationClipPair Constructor

Output parameters:
 - result (Instance of AnimationClipPair)
 - errorMessage (String)
")]
    public class AnimationClipPairConstructor : LogicBlock
    {
        public Variable result;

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
            // The try covers the trigger call too, so an exception thrown while the success
            // trigger runs is also reported as a creation error.
            try
            {
                result.Value = new UnityEngine.AnimationClipPair();
                ActivateTrigger();
            }
            catch (System.Exception _e)
            {
                // Only this fixed text is passed on; the caught exception's own message is not.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
