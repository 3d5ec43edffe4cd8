using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads bypassListenerEffects of the incoming AudioSource into
   /// bypasslistenereffectsOut; the source is not modified.
   /// </summary>
   [VisualLogicBlock("bypassListenerEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return bypassListenerEffects (Boolean) property of AudioSource")]
   public class AudioSourcebypassListenerEffectsGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable bypasslistenereffectsOut; 


		// Local parameter(s)

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage; 

		 
		/// <summary>
		/// The block outputs.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The main block execution routine.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Block assertion(s)

			AudioSource audioSource           = AudioSourceIn.Value as AudioSource;
			 		
			// Null, a destroyed component and any non-AudioSource value all fail this check and
			// take the error path.
			bool isNotNull = (audioSource != null);

			// Error fires in place of the normal trigger, and bypasslistenereffectsOut keeps its
			// previous value.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				bypasslistenereffectsOut.Value                      = audioSource.bypassListenerEffects;
	            
    	        // Fires only after the flag is written, so downstream readers get this call's
    	        // value.
    	        ActivateTrigger();
			}
		}
	}
}
