/*
 * Reads reflectionsLevel from the AudioReverbFilter in AudioReverbFilterIn into
 * reflectionslevelOut and fires the parameterless trigger. When there is no usable filter it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return reflectionsLevel (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("reflectionsLevel", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    public class AudioReverbFilterreflectionsLevelGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable reflectionslevelOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(string),Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
		// The as cast turns a value of any other type into null, and the typed != uses Unity's
		// equality, under which a destroyed component also counts as null.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// This is read access only, so the filter itself is left unchanged.
				reflectionslevelOut.Value = filter.reflectionsLevel;
				ActivateTrigger();
				return;
			}
			else if (!hasFilter)
				{
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
        }
    }
}
