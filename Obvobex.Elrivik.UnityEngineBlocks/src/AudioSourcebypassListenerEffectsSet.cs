using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets bypassListenerEffects on the incoming AudioSource and passes the same
   /// instance on through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("bypassListenerEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets bypassListenerEffects (Boolean) property of AudioSource")]
   public class AudioSourcebypassListenerEffectsSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Needs a boxed bool at run time; unboxing null throws NullReferenceException and another
		/// boxed type throws InvalidCastException.
		/// </summary>
		public Variable bypassListenerEffectsIn; 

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

			// On a missing source no assignment happens, AudioSourceOut is left as before, and
			// only Error fires.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.bypassListenerEffects
				 = (bool) bypassListenerEffectsIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // AudioSourceOut is set before this trigger so the next block gets the source with
    	        // the new flag.
    	        ActivateTrigger();
			}
		}
	}
}
