/*
 * Exposes GetComponentsInChildren with an includeInactive flag on an AudioReverbZone.
 * OnInitializeDefaultData registers Exit and Error. In rejects a missing zone by writing
 * errorMessage and firing Error. Otherwise it searches the zone's game object and its children for
 * components of the given Type, and the flag decides whether inactive children count. The
 * resulting array goes to result, both inputs are echoed to their outputs, and ActivateTrigger is
 * called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioReverbZone.GetComponentsInChildren()
	/// 
	/// Input parameters:
	/// - AudioReverbZone Instance (AudioReverbZone)
	/// - t (Type)
	/// - includeInactive (Boolean)
	/// 
	/// Output parameters:
	/// - t (Type)
	/// - includeInactive (Boolean)
	/// - result (Component[])
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponentsInChildren()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// The flag is passed to the search, and the same boxed value is echoed unchanged on
		/// includeInactiveOut.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
			// The as-cast turns both an empty input and a wrong type into null, so one check
			// covers both.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                // This return skips the search and leaves result and both echoed outputs
                // unchanged.
                return;
			}
			
            // includeInactiveIn.Value is unboxed with a bool cast, so the variable must hold a
            // boolean; a null or other type would throw before result is written.
            result.Value = audioReverbZone.GetComponentsInChildren((Type)(tIn.Value), (bool)includeInactiveIn.Value);
            // The Type and the flag are echoed only after the call succeeds, so on the error path
            // the outputs do not show this run's inputs.
            tOut.Value = tIn.Value; includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
		}
	}
}
