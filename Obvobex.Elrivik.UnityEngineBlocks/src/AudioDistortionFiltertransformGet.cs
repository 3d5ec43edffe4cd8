/*
 * Reads the transform property of an AudioDistortionFilter for the graph. In checks the input,
 * then either outputs the Transform and leaves by the normal trigger, or outputs an error text and
 * leaves by Error. The two branches are complementary, so each call that does not throw fires
 * exactly one trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioDistortionFilter")]
    [VisualLogicBlock("transform", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Get")]
	[Obsolete]
    public class AudioDistortionFiltertransformGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}
        [EntryTrigger]
        public void In()
        {
			var AudioDistortionFilter = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
			bool valueIsNull = AudioDistortionFilter == null;
			if (valueIsNull)
			{
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                // A Unity component's transform is the Transform of its GameObject, so the output
                // is that object's transform.
                transformOut.Value = AudioDistortionFilter.transform;
                ActivateTrigger();
			}
        }
    }
}
