using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   /// <summary>
   /// Block that reads velocityUpdateMode of the incoming AudioSource; the enum value is boxed into
   /// velocityupdatemodeOut.
   /// </summary>
   [VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]      
   [VisualLogicBlockDescription("Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
   public class AudioSourcevelocityUpdateModeGet : LogicBlock
   {
		// Input parameter(s)

		public Variable AudioSourceIn; 

		// Output parameter(s) 

		public Variable velocityupdatemodeOut; 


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
			 		
			// Null, a destroyed component and a value of another type all fail here, since 'as'
			// yields null and Unity's != is overloaded.
			bool isNotNull = (audioSource != null);

			// On failure Error fires and velocityupdatemodeOut is left with its previous value.
			if (!isNotNull) {

				errorMessage.Value = "AudioSource is NULL";

            	// Report UnityEngine assertion error 

				ActivateTrigger("Error");
			}
		
			// Perform block execution based on the assertion(s)

			if (isNotNull)
			{
				// Output value(s) and triggers

				velocityupdatemodeOut.Value                      = audioSource.velocityUpdateMode;
	            
    	        // Only the success path reaches this trigger, after the enum value has been
    	        // written.
    	        ActivateTrigger();
			}
		}
	}
}
