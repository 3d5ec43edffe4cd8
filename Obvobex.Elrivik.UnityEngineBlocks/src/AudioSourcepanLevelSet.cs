using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets panLevel on the incoming AudioSource and passes the same instance on through
   /// AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets panLevel (Single) property of AudioSource")]
   public class AudioSourcepanLevelSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Unboxed with (float), which needs a boxed float exactly; a boxed double or int throws
		/// InvalidCastException and null throws NullReferenceException.
		/// </summary>
		public Variable panLevelIn; 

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

			// A missing source skips the assignment, so panLevel and AudioSourceOut keep their old
			// values and only Error fires.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.panLevel
				 = (float) panLevelIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // AudioSourceOut is written before this trigger so chained blocks receive the
    	        // updated source.
    	        ActivateTrigger();
			}
		}
	}
}
