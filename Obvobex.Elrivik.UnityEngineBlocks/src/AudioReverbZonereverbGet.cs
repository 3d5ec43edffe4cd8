/*
 * Reads the integer reverb property of an AudioReverbZone from an input variable into reverbOut,
 * or fires Error with a message when no zone is present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverb", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return reverb (Int32) property of AudioReverbZone")]
	public class AudioReverbZonereverbGet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable reverbOut;
	    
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
			// Any input that is empty, of another type, or a destroyed component compares equal to
			// null here.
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
				reverbOut.Value=_AudioReverbZoneIn.reverb;
				// Fires only after reverbOut holds the value.
				ActivateTrigger();
			}
		}
	}
}
