/*
 * Wraps the list-filling form of GetComponents on an AudioReverbZone. OnInitializeDefaultData
 * registers Exit and Error. In checks the zone, writing errorMessage and firing Error if it is
 * absent. Otherwise it passes a caller-supplied List of Component to the zone, which fills it with
 * the components of the given Type. The same list object is then exposed on resultsOut, the Type
 * is echoed to typeOut, and result receives the zone itself.
 */
using System;
using System.Collections.Generic;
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
	/// - results (List`1)
	/// 
	/// Output parameters:
	/// - type (Type)
	/// - results (List<Component>)
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponents()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsDo1 : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Unlike the other fields, this one has no Parameter attribute. In uses it to hold the
		/// AudioReverbZone instance, not the found components.
		/// </summary>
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
			// The as-cast maps an empty input and a wrong type to null, so the check below handles
			// both.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			
            // The found components go into the list held by resultsIn, not into a return value, so
            // that variable must hold a List of Component for the cast to succeed.
            audioReverbZone.GetComponents((Type)(typeIn.Value), (List<Component>)resultsIn.Value);
            // resultsOut receives a reference to the same list that was just filled, so a block
            // reading either variable sees the found components.
            typeOut.Value = typeIn.Value; resultsOut.Value = resultsIn.Value;
            result.Value = audioReverbZone; // Copy instance to output
            ActivateTrigger();
		}
	}
}
