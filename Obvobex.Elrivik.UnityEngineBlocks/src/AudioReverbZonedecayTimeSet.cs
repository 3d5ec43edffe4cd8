/*
 * Assigns decayTimeIn to the decayTime property of an AudioReverbZone and sends the same zone on
 * through AudioReverbZoneOut, or fires Error with a message when no zone is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("decayTime", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets decayTime (Single) property of AudioReverbZone")]
	public class AudioReverbZonedecayTimeSet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable decayTimeIn;
		public Variable AudioReverbZoneOut;
	    
		[Parameter(VariableType.String, typeof (string),Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
	    {
			// These names define the block's two outputs; the error path below selects "Error" by
			// this exact string.
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			AudioReverbZone _AudioReverbZoneIn=AudioReverbZoneIn.Value as AudioReverbZone;
			if(_AudioReverbZoneIn==null) 
			{
				errorMessage.Value="AudioReverbZone is NULL"; 
			}
			if(_AudioReverbZoneIn==null)
			{
				ActivateTrigger("Error");
			}
			else if(_AudioReverbZoneIn!=null)
			{
				// decayTimeIn must hold a value the float cast accepts.
				_AudioReverbZoneIn.decayTime=(float)decayTimeIn.Value;
				AudioReverbZoneOut.Value=_AudioReverbZoneIn;
				ActivateTrigger();
			}
		}
	}
}
