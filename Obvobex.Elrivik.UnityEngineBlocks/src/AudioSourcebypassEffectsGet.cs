using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads bypassEffects from the incoming AudioSource into bypasseffectsOut without
   /// changing the source.
   /// </summary>
   [VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return bypassEffects (Boolean) property of AudioSource")]
   public class AudioSourcebypassEffectsGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable bypasseffectsOut; 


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
			 		
			// 'as' returns null for a non-AudioSource value, and Unity's != also treats a
			// destroyed component as null.
			bool isNotNull = (audioSource != null);

			// On failure Error fires instead of the normal trigger and bypasseffectsOut is not
			// updated.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				bypasseffectsOut.Value                      = audioSource.bypassEffects;
	            
    	        // Only the success path fires this trigger, after the flag has been copied.
    	        ActivateTrigger();
			}
		}
	}
}
