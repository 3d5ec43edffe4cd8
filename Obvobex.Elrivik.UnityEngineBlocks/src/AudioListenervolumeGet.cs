/*
 * Exposes the static AudioListener.volume through the volume variable. volumeOut_onGetValue, which
 * the attribute names by string, puts the current value into args.variableValue as a boxed float
 * each time it is called.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("volume", "UnityEngine/AudioListener", ParentName = "AudioListener Get")]
	[VisualLogicBlockDescription("Return volume (Single) property of AudioListener")]
	public class AudioListenervolumeGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate = "volumeOut_onGetValue")]
		public Variable volume;
		
		public void volumeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.volume;
		}
	}
}
