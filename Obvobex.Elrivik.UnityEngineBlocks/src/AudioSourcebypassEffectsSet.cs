using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets bypassEffects on the incoming AudioSource and forwards the same instance
   /// through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets bypassEffects (Boolean) property of AudioSource")]
   public class AudioSourcebypassEffectsSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Unboxed with (bool), so it must hold a boxed bool; null throws NullReferenceException
		/// and other types throw InvalidCastException.
		/// </summary>
		public Variable bypassEffectsIn; 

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

			// The error branch writes nothing to the source or AudioSourceOut, so bypassEffects
			// stays unchanged.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.bypassEffects
				 = (bool) bypassEffectsIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // The source is output first so blocks wired to this trigger see the new
    	        // bypassEffects value.
    	        ActivateTrigger();
			}
		}
	}
}
