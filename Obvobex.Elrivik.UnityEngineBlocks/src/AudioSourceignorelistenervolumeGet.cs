using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads ignoreListenerVolume of the incoming AudioSource into
   /// ignorelistenervolumeOut; the source is not modified.
   /// </summary>
   [VisualLogicBlock("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return ignoreListenerVolume (Boolean) property of AudioSource")]
   public class AudioSourceignoreListenerVolumeGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable ignorelistenervolumeOut; 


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
			 		
			// 'as' plus Unity's overloaded != means a wrong type, null or destroyed component all
			// take the error path.
			bool isNotNull = (audioSource != null);

			// Error fires instead of the normal trigger, and the output variable keeps its earlier
			// value.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				ignorelistenervolumeOut.Value                      = audioSource.ignoreListenerVolume;
	            
    	        // Fires only once the flag has been copied, so readers downstream always get the
    	        // current value.
    	        ActivateTrigger();
			}
		}
	}
}
