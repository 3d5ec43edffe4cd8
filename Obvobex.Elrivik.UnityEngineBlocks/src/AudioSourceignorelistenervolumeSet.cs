using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets ignoreListenerVolume on the incoming AudioSource and passes the same instance
   /// on unchanged otherwise.
   /// </summary>
   [VisualLogicBlock("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets ignoreListenerVolume (Boolean) property of AudioSource")]
   public class AudioSourceignoreListenerVolumeSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Must hold a boxed bool when the block runs; unboxing null throws NullReferenceException
		/// and another type throws InvalidCastException.
		/// </summary>
		public Variable ignoreListenerVolumeIn; 

		// Output parameter(s) 

		public Variable AudioSourceOut; 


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
			 		
			bool isNotNull = (audioSource != null);

			// On a missing source nothing is written, AudioSourceOut is left as before, and only
			// Error fires.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.ignoreListenerVolume
				 = (bool) ignoreListenerVolumeIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // AudioSourceOut is assigned before this trigger so the next block in the chain
    	        // receives the updated source.
    	        ActivateTrigger();
			}
		}
	}
}
