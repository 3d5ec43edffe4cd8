/*
 * Passes the dryLevel of the AudioReverbFilter in AudioReverbFilterIn to drylevelOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return dryLevel (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("dryLevel", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    public class AudioReverbFilterdryLevelGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable drylevelOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(string),Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Exit and Error are registered as outputs, and In ends each call through either the
        /// parameterless ActivateTrigger or Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
		// The as cast gives null for anything that is not an AudioReverbFilter, and the typed !=
		// uses Unity's equality, which also reports a destroyed filter as null. In either case
		// errorMessage is set and Error fires.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				drylevelOut.Value = filter.dryLevel;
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
