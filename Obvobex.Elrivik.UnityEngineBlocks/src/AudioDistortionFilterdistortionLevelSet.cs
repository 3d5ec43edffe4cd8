/*
 * Writes the distortionLevel of an AudioDistortionFilter from distortionLevelIn, then passes the
 * same filter on through AudioDistortionFilterOut so later blocks can keep using it. A null or
 * wrong-typed filter input skips the write and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    [VisualLogicBlockDescription("Sets distortionLevel (Single) property of AudioDistortionFilter")]
    [VisualLogicBlock("distortionLevel", "UnityEngine/AudioDistortionFilter", ParentName="AudioDistortionFilter Set")]
    public class AudioDistortionFilterdistortionLevelSet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		public Variable distortionLevelIn;
		public Variable AudioDistortionFilterOut;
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
                // Unboxing needs a boxed float: a boxed double or int throws InvalidCastException,
                // and a null value throws NullReferenceException.
                AudioDistortionFilter.distortionLevel = (System.Single)distortionLevelIn.Value;
				AudioDistortionFilterOut.Value = AudioDistortionFilter;
                ActivateTrigger();
			}
        }
    }
}
