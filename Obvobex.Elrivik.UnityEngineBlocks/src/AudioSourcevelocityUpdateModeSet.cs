using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that sets velocityUpdateMode on the incoming AudioSource and forwards the same instance
   /// through AudioSourceOut.
   /// </summary>
   [VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]      
   [VisualLogicBlockDescription("Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
   public class AudioSourcevelocityUpdateModeSet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 
		/// <summary>
		/// Unboxed straight to AudioVelocityUpdateMode, so it must hold that enum or its underlying
		/// int; null throws NullReferenceException and other boxed types throw
		/// InvalidCastException.
		/// </summary>
		public Variable velocityUpdateModeIn; 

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

			// The error branch skips the assignment, so the mode and AudioSourceOut stay
			// unchanged.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Block-specifics

				audioSource.velocityUpdateMode
				 = (AudioVelocityUpdateMode) velocityUpdateModeIn.Value;

				
				// Output value(s) and triggers

	            AudioSourceOut.Value 					 = audioSource;	

    	        // The source is output before this trigger so the next block sees the updated
    	        // mode.
    	        ActivateTrigger();
			}
		}
	}
}
