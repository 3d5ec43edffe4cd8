/*
 * Reads the rigidbody2D property of an AudioDistortionFilter into rigidbody2dOut. In casts the
 * input; on null it writes a fixed message and fires Error, otherwise it sets the output and fires
 * the default trigger. Error is registered, together with Exit, in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioDistortionFilter")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Get")]
    public class AudioDistortionFilterrigidbody2DGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
                // The output is set before the trigger, so downstream blocks read the new value,
                // even when the property itself is null.
                rigidbody2dOut.Value = AudioDistortionFilter.rigidbody2D;
                ActivateTrigger();
			}
        }
    }
}
