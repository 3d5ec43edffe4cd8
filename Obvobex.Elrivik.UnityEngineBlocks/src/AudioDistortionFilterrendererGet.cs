/*
 * Reads the renderer property of an AudioDistortionFilter for a logic graph. In casts the input to
 * the filter type, then routes on the result: a filter yields its Renderer in rendererOut and the
 * default trigger, while a null result yields an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioDistortionFilter")]
    [VisualLogicBlock("renderer", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Get")]
	[Obsolete]
    public class AudioDistortionFilterrendererGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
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
                // The message text is fixed, so callers cannot tell a missing input from one of
                // the wrong type.
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                rendererOut.Value = AudioDistortionFilter.renderer;
                ActivateTrigger();
			}
        }
    }
}
