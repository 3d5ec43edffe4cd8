using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets playOnAwake on the incoming AudioSource and forwards the same instance
   /// through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of AudioSource")]
   public class AudioSourceplayOnAwakeSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Unboxed with (bool), so it needs a boxed bool; null throws NullReferenceException and
		/// any other type throws InvalidCastException.
		/// </summary>
		public Variable playOnAwakeIn; 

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

			// A missing source skips the assignment entirely, so the error path never changes
			// playOnAwake or AudioSourceOut.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.playOnAwake
				 = (bool) playOnAwakeIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // Output is set first so blocks wired to this trigger read the same source that
    	        // was just changed.
    	        ActivateTrigger();
			}
		}
	}
}
