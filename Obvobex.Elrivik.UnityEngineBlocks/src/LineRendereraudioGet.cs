/*
 * Copies the audio (AudioSource) reference of a LineRenderer input to the audio output. Missing or
 * wrong-typed input instead produces an error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "audio", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of LineRenderer")]
    [Obsolete]
    public class LineRendereraudioGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				// Returning here skips the output assignment, so audioOut keeps its previous value
				// after an error.
				return;
			}
	
			// errorMessage is written only on the failure path, and this path leaves it untouched.
			audioOut.Value = objectToFilter.audio;
			ActivateTrigger();
			
		}
    }
}
