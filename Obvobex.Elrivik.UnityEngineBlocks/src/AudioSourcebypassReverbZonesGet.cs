using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads bypassReverbZones from the incoming AudioSource into bypassreverbzonesOut
   /// without changing the source.
   /// </summary>
   [VisualLogicBlock("bypassReverbZones", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return bypassReverbZones (Boolean) property of AudioSource")]
   public class AudioSourcebypassReverbZonesGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable bypassreverbzonesOut; 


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
			 		
			// 'as' gives null for a value of another type, and Unity's != counts a destroyed
			// component as null.
			bool isNotNull = (audioSource != null);

			// On failure only Error fires, and bypassreverbzonesOut is left with its earlier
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

				bypassreverbzonesOut.Value                      = audioSource.bypassReverbZones;
	            
    	        // Reached only on success, after the flag is copied, so Error and this trigger
    	        // never both fire.
    	        ActivateTrigger();
			}
		}
	}
}
