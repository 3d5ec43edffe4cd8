/*
 * Sets the hideFlags property of a LensFlare from a visual logic graph. In as-casts the LensFlare
 * input and keeps the non-null test in a local. Null writes a message to errorMessage, fires Error
 * and returns. Otherwise the HideFlags value is assigned, the same LensFlare is sent on
 * LensFlareOut for later blocks, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("hideFlags", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Set")]
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of LensFlare")]
	[Obsolete]
	public class LensFlarehideFlagsSet : LogicBlock
	{
		public Variable LensFlareIn;
				
		[Parameter (VariableType.Incoming, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable LensFlareOut;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


		[EntryTrigger]
		public void In ()
		{
			UnityEngine.LensFlare lensflare = (LensFlareIn.Value as UnityEngine.LensFlare);
			bool result = (lensflare != null);
			if (!result)
			{
				errorMessage.Value = "LensFlare is NULL";
				ActivateTrigger("Error");
				return;
			} 
			else if (result)
			{
				// The incoming value is unboxed to HideFlags, so a null value throws
				// NullReferenceException here.
				lensflare.hideFlags = (HideFlags)(hideFlagsIn.Value);

				// The instance goes out after the assignment, so a later block sees the updated
				// hideFlags.
				LensFlareOut.Value = lensflare;
				ActivateTrigger ();
				return;
			}
		}

	}

	
}
