using System;	

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets the loop flag on the incoming AudioSource and forwards the same instance
   /// through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets loop (Boolean) property of AudioSource")]
   public class AudioSourceloopSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Unboxed with (bool), so it must hold a boxed bool; null throws NullReferenceException
		/// and any other type throws InvalidCastException.
		/// </summary>
		public Variable loopIn; 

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

			// The error branch neither assigns loop nor sets AudioSourceOut, so the source keeps
			// its previous setting.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.loop
				 = (bool) loopIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // The source is written out before this trigger fires so chained setters can use
    	        // AudioSourceOut at once.
    	        ActivateTrigger();
			}
		}
	}
}
