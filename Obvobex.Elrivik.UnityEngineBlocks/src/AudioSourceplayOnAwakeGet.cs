using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads playOnAwake from the incoming AudioSource into playonawakeOut without
   /// changing the source.
   /// </summary>
   [VisualLogicBlock("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return playOnAwake (Boolean) property of AudioSource")]
   public class AudioSourceplayOnAwakeGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable playonawakeOut; 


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
			 		
			// Null, a destroyed component and any non-AudioSource value all fail this check the
			// same way.
			bool isNotNull = (audioSource != null);

			// On failure the message is set and Error fires; playonawakeOut is not touched.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				playonawakeOut.Value                    		 = audioSource.playOnAwake;

    	        // Only the success path fires this trigger, after the output has been written.
    	        ActivateTrigger();
			}
		}
	}
}
