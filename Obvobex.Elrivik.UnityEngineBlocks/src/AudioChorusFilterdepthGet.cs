/*
 * Reads depth from the AudioChorusFilter in AudioChorusFilterIn into depthOut and continues; with
 * no filter, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depth", "UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Get")]
	[VisualLogicBlockDescription("Return depth (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterdepthGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		public Variable depthOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error as the block's outgoing triggers; the Error name must match the
		/// string passed to ActivateTrigger below.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A destroyed filter also counts as null here, since Unity objects override the null
			// comparison.
			var varAudioChorusFilter = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

			// Exactly one of the two branches runs.
			if(varAudioChorusFilter!=null)
			{
				depthOut.Value = varAudioChorusFilter.depth;
			    ActivateTrigger();
			    return;
			}

			if(!(varAudioChorusFilter!=null))
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
			    return;
			}
		}
	}
}
