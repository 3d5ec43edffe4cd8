/*
 * A visual logic block that runs LensFlare.GetComponentInParent(Type). In as-casts the LensFlare
 * input and routes null to Error with a message in errorMessage. A valid instance has its parent
 * search result written to result and the type input copied to t, after which the unnamed trigger
 * fires. OnInitializeDefaultData registers the Exit and Error triggers used by In.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponentInParent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class LensFlareGetComponentInParentDo : LogicBlock {
		/// <summary>
		/// Holds the LensFlare instance; unlike the other ports it carries no Parameter attribute.
		/// </summary>
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "t")]
		public Variable tIn;
		  

		[Parameter(VariableType.Outcoming, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Outcoming, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In () { 
			UnityEngine.LensFlare lensflare = (LensFlareIn.Value as UnityEngine.LensFlare);
			if (lensflare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
	
			// Both outputs are written before the trigger fires. On the error path neither is
			// touched, so each keeps whatever value it held before.
			result.Value =lensflare.GetComponentInParent((System.Type)(tIn.Value));		
			tOut.Value=(tIn.Value);
			ActivateTrigger();		
		}
	}

}
