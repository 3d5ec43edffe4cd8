/*
 * Wraps the array-returning GetComponents on an AudioReverbZone as a logic block.
 * OnInitializeDefaultData registers Exit and Error. In checks that the input holds a zone; if not,
 * it writes errorMessage and fires Error. Otherwise it stores every component of the given Type on
 * the zone's game object in result as a Component array. It then echoes the Type to typeOut and
 * calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioReverbZone.GetComponents()
	/// 
	/// Input parameters:
	/// - AudioReverbZone Instance (AudioReverbZone)
	/// - type (Type)
	/// 
	/// Output parameters:
	/// - type (Type)
	/// - result (Component[])
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponents()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsDo : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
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
			// An empty input and a value that is not an AudioReverbZone both become null here, and
			// the check below handles them alike.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                // Leaving early means result and typeOut keep the values from any earlier run.
                return;
			}
			
            // typeIn.Value must hold a Type. The array can be empty when the game object has no
            // component of that Type.
            result.Value = audioReverbZone.GetComponents((Type)(typeIn.Value));
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
		}
	}
}
