using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads panLevel of the incoming AudioSource into panlevelOut as a boxed float; the
   /// source is not changed.
   /// </summary>
   [VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return panLevel (Single) property of AudioSource")]
   public class AudioSourcepanLevelGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable panlevelOut; 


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
			 		
			// A wrong type, null or a destroyed component all fail this check and take the error
			// path.
			bool isNotNull = (audioSource != null);

			// On failure only Error fires, and panlevelOut keeps its earlier value.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				panlevelOut.Value                      = audioSource.panLevel;
	            
    	        // Fires after panlevelOut is set, so downstream blocks always read this call's
    	        // value.
    	        ActivateTrigger();
			}
		}
	}
}
