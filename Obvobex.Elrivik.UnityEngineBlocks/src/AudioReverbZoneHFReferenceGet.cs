/*
 * Copies the HFReference float of an AudioReverbZone held in an input variable into an output
 * variable, or fires Error with a message when no zone is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("HFReference", "UnityEngine/AudioReverbZone", ParentName="AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return HFReference (Single) property of AudioReverbZone")]
	public class AudioReverbZoneHFReferenceGet : LogicBlock
	{
		public Variable AudioReverbZoneIn;
		public Variable hfreferenceOut;
	    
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
			// The as-cast yields null for an empty input or any non-AudioReverbZone object, and
			// Unity's == counts a destroyed component as null, so each of these goes to Error.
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
				hfreferenceOut.Value=_AudioReverbZoneIn.HFReference;
				ActivateTrigger();
			}
		}
	}
}
