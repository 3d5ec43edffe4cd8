/*
 * Assigns reverbDelayIn to the reverbDelay property of an AudioReverbZone and passes the zone on,
 * or records a message and fires Error when no zone is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverbDelay", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets reverbDelay (Single) property of AudioReverbZone")]
	public class AudioReverbZonereverbDelaySet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable reverbDelayIn;
		public Variable AudioReverbZoneOut;
	    
		[Parameter(VariableType.String, typeof (string),Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
	    {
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
			// The message is already set when Error fires, so a block on that output can read it.
			if(_AudioReverbZoneIn==null)
			{
				ActivateTrigger("Error");
			}
			else if(_AudioReverbZoneIn!=null)
			{
				// The value must suit the float cast; the component changes in place.
				_AudioReverbZoneIn.reverbDelay=(float)reverbDelayIn.Value;
				AudioReverbZoneOut.Value=_AudioReverbZoneIn;
				ActivateTrigger();
			}
		}
	}
}
