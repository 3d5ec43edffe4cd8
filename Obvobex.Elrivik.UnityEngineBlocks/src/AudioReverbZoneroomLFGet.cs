/*
 * Copies the integer roomLF property of an AudioReverbZone from an input variable into roomlfOut,
 * or fires Error with a message when no zone is there.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("roomLF", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return roomLF (Int32) property of AudioReverbZone")]
	public class AudioReverbZoneroomLFGet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable roomlfOut;
	    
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
			// The as-cast turns an empty input or a value of another type into null instead of
			// throwing.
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
				// roomlfOut is left unchanged whenever the Error path is taken.
				roomlfOut.Value=_AudioReverbZoneIn.roomLF;
				ActivateTrigger();
			}
		}
	}
}
