/*
 * Reads the guiText property of an AudioDistortionFilter into guitextOut. In tests the cast input
 * once, keeps the result in valueIsNull and branches on it: null sends a message and the Error
 * trigger, anything else fills the output and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioDistortionFilter")]
    [VisualLogicBlock("guiText", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
    public class AudioDistortionFilterguiTextGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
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
                // Whatever the property returns, null included, is passed on unchanged through the
                // success route.
                guitextOut.Value = AudioDistortionFilter.guiText;
                ActivateTrigger();
			}
        }
    }
}
