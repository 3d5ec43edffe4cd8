/*
 * Exposes GetComponentInChildren on an AudioReverbZone as a logic block. OnInitializeDefaultData
 * registers the Exit and Error outputs. In reads the zone and a Type, and stops on the Error
 * output when no zone is present. Otherwise it stores the found Component in result, passes the
 * Type through to tOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioReverbZone.GetComponentInChildren()
	/// 
	/// Input parameters:
	/// - AudioReverbZone Instance (AudioReverbZone)
	/// - t (Type)
	/// 
	/// Output parameters:
	/// - t (Type)
	/// - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponentInChildren()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class AudioReverbZoneGetComponentInChildrenDo : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		

		
		public override void OnInitializeDefaultData()
		{
			// Initialize output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast gives null both for an empty input and for a value of another type, so
			// the single check below covers both cases.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the call and leaves result and tOut with whatever they held
                // before.
                return;
			}
			
            // tIn.Value must hold a Type for this cast. When no matching component is found,
            // result receives null.
            result.Value = audioReverbZone.GetComponentInChildren((Type)(tIn.Value));
            tOut.Value = tIn.Value;
            ActivateTrigger();
		}
	}
}
