using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that writes the clip property of the incoming AudioSource and passes the same source on
   /// through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets clip (AudioClip) property of AudioSource")]
   public class AudioSourceclipSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Cast with a reference cast, so a null value is accepted and leaves the source with no
		/// clip; a value of another type throws.
		/// </summary>
		public Variable clipIn; 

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
			 		
			// Unity's != on an AudioSource also treats a destroyed component as null, and 'as'
			// yields null for any value that is not an AudioSource.
			bool isNotNull = (audioSource != null);

			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.clip
				 = (AudioClip) clipIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // Reached only when the source exists, so Error and this trigger never both fire
    	        // on one call.
    	        ActivateTrigger();
			}
		}
	}
}
