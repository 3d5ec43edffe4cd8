/*
 * Sets the integer roomHF property of an AudioReverbZone from roomHFIn and forwards the zone
 * through AudioReverbZoneOut, or fires Error with a message when no zone is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("roomHF", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets roomHF (Int32) property of AudioReverbZone")]
	public class AudioReverbZoneroomHFSet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable roomHFIn;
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
				// This text stays in errorMessage after later successful runs, since only this
				// path writes it.
				errorMessage.Value="AudioReverbZone is NULL"; 
			}
			if(_AudioReverbZoneIn==null)
			{
				ActivateTrigger("Error");
			}
			else if(_AudioReverbZoneIn!=null)
			{
				// roomHFIn must hold a value the int cast accepts; the change is made on the live
				// component.
				_AudioReverbZoneIn.roomHF=(int)roomHFIn.Value;
				AudioReverbZoneOut.Value=_AudioReverbZoneIn;
				ActivateTrigger();
			}
		}
	}
}
