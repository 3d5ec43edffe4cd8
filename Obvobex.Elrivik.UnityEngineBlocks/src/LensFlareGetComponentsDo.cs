/*
 * A visual logic block around LensFlare.GetComponents(Type), which returns an array. In as-casts
 * the LensFlare input. A null result sends a message to errorMessage and fires Error. Otherwise
 * the returned Component[] is stored in result, the type input is copied to its output, and the
 * unnamed trigger fires. The Exit and Error triggers come from OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponents()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class LensFlareGetComponentsDo : LogicBlock {
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		  

		[Parameter(VariableType.Outcoming, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Outcoming, typeof(UnityEngine.Component[]), Name = "result")]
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
	
			// The array returned by the call is stored as is in result, which is declared as
			// Component[].
			result.Value =lensflare.GetComponents((System.Type)(typeIn.Value));		
			typeOut.Value=(typeIn.Value);
			ActivateTrigger();		
		}
	}

}
