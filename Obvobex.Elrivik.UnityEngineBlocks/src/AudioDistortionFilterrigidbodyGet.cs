/*
 * Gets the rigidbody property of an AudioDistortionFilter. In turns the input into a filter with
 * an as cast; a null result fills errorMessage and fires Error, while a real filter has its
 * Rigidbody copied into rigidbodyOut before the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioDistortionFilter")]
    [VisualLogicBlock("rigidbody", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Get")]
	[Obsolete]
    public class AudioDistortionFilterrigidbodyGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
                // Only errorMessage is written here; rigidbodyOut keeps its previous value when
                // the input is null.
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                rigidbodyOut.Value = AudioDistortionFilter.rigidbody;
                ActivateTrigger();
			}
        }
    }
}
