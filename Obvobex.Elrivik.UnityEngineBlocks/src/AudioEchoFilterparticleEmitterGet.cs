/*
 * Reads the particleEmitter property of an AudioEchoFilter for a visual logic block. When In
 * fires, a null or destroyed filter writes errorMessage and fires Error. Otherwise the property
 * value goes to particleemitterOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Return particleEmitter (ParticleEmitter) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("particleEmitter", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Get" )]
		[ VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFilterparticleEmitterGet : LogicBlock
		{
			public Variable AudioEchoFilterIn;
			
			//parameters
			[Parameter( VariableType.Out, typeof( UnityEngine.ParticleEmitter ), Name = "particleEmitter" )]
			public Variable particleemitterOut;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				// Input of any other type becomes null through the as cast and is handled by the
				// Error branch.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// A destroyed component also compares equal to null through Unity's overloaded
				// equality.
				if (aefilter == null)
				{
					// This path writes only errorMessage, leaving particleemitterOut with its
					// previous value.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				// The property is read only once the filter is known to be non-null.
				particleemitterOut.Value = aefilter.particleEmitter;

				ActivateTrigger();
			}
		}
}
