using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets ignoreListenerPause on the incoming AudioSource and passes the same instance
   /// on through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("ignoreListenerPause", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets ignoreListenerPause (Boolean) property of AudioSource")]
   public class AudioSourceignoreListenerPauseSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Must be a boxed bool at run time; unboxing null throws NullReferenceException and
		/// another type throws InvalidCastException.
		/// </summary>
		public Variable ignoreListenerPauseIn; 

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

			// On a missing source nothing is assigned, AudioSourceOut stays as it was, and only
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

				audioSource.ignoreListenerPause
				 = (bool) ignoreListenerPauseIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // AudioSourceOut is written before this trigger so chained blocks get the source
    	        // carrying the new setting.
    	        ActivateTrigger();
			}
		}
	}
}
