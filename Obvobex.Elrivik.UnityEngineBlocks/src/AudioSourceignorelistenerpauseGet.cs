using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads ignoreListenerPause of the incoming AudioSource into ignorelistenerpauseOut;
   /// the source is not modified.
   /// </summary>
   [VisualLogicBlock("ignoreListenerPause", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return ignoreListenerPause (Boolean) property of AudioSource")]
   public class AudioSourceignoreListenerPauseGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable ignorelistenerpauseOut; 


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
			 		
			// 'as' gives null for a non-AudioSource value, and Unity's != treats a destroyed
			// component as null too.
			bool isNotNull = (audioSource != null);

			// Error replaces the normal trigger here, so ignorelistenerpauseOut keeps whatever
			// value it held before.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				ignorelistenerpauseOut.Value                      = audioSource.ignoreListenerPause;
	            
    	        // Fires only after the flag is copied, so downstream blocks never see a stale
    	        // value from this call.
    	        ActivateTrigger();
			}
		}
	}
}
