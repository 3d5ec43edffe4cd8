/*
 * Puts reflectionsDelayIn into the reflectionsDelay property of an AudioReverbZone and forwards
 * the zone, or fires Error with a message when the zone input is empty or of another type.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reflectionsDelay", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets reflectionsDelay (Single) property of AudioReverbZone")]
	public class AudioReverbZonereflectionsDelaySet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable reflectionsDelayIn;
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
			if(_AudioReverbZoneIn==null)
			{
				ActivateTrigger("Error");
			}
			else if(_AudioReverbZoneIn!=null)
			{
				// The float cast needs a matching value in reflectionsDelayIn; the write goes to
				// the component itself.
				_AudioReverbZoneIn.reflectionsDelay=(float)reflectionsDelayIn.Value;
				// Forwarding the reference lets further Set blocks chain on the same zone.
				AudioReverbZoneOut.Value=_AudioReverbZoneIn;
				ActivateTrigger();
			}
		}
	}
}
