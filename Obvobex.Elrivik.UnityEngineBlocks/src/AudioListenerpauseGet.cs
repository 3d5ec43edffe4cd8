/*
 * Exposes the static AudioListener.pause flag through the pause variable, so no listener instance
 * is needed. The attribute names pauseOut_onGetValue as the handler that fills args.variableValue
 * when the value is requested.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pause", "UnityEngine/AudioListener", ParentName = "AudioListener Get")]
	[VisualLogicBlockDescription("Return pause (Boolean) property of AudioListener")]
	public class AudioListenerpauseGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate = "pauseOut_onGetValue")]
		public Variable pause;
		
		public void pauseOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.pause;
		}
	}
}
