using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads the loop flag of the incoming AudioSource into loopOut without changing the
   /// source.
   /// </summary>
   [VisualLogicBlock("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return loop (Boolean) property of AudioSource")]
   public class AudioSourceloopGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable loopOut; 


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
			 		
			// A value that is not an AudioSource, or a destroyed one, counts as missing just like
			// null.
			bool isNotNull = (audioSource != null);

			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				loopOut.Value                    		 = audioSource.loop;

    	        // Only the success path reaches this trigger; on failure loopOut is not updated
    	        // and only Error fires.
    	        ActivateTrigger();
			}
		}
	}
}
