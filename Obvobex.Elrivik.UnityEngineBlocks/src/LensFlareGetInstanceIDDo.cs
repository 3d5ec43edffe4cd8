/*
 * Writes the instance ID of a LensFlare to result when the block is entered. A missing instance
 * instead sets an error message and fires the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]

	[VisualLogicBlockDescription(@"LensFlare.GetInstanceID()

Input parameters:
 - LensFlare Instance (LensFlare)

Output parameters:
 - result (Int32)
")]
	
	[VisualLogicBlock("GetInstanceID", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	public class LensFlareGetInstanceIDDo : LogicBlock
	{
		public Variable LensFlareIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		/// <summary>
		/// Declared as an Int32 output, matching the return type of GetInstanceID.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")] 
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast turns an empty or non-LensFlare input into null. Unity's == on objects
			// also treats a destroyed LensFlare as null, so it goes to Error too.
			var source = LensFlareIn.Value as LensFlare;
			if (source == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Set before the trigger fires, so blocks run by the trigger read the new ID.
			result.Value = source.GetInstanceID();
			ActivateTrigger();
		}
	}
}
