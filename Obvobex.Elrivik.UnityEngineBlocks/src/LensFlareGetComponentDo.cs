/*
 * A visual logic block that wraps LensFlare.GetComponent(Type). In reads the LensFlare input with
 * an as-cast. If that yields null, In writes a message to errorMessage, fires Error and returns
 * without touching the other outputs. Otherwise it stores the component found for the requested
 * type in result, passes the type through, and fires the unnamed trigger. Exit and Error are
 * registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetComponent", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class LensFlareGetComponentDo : LogicBlock {
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		  

		[Parameter(VariableType.Outcoming, typeof(System.Type), Name = "type")]
		public Variable typeOut;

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
			// Because of the as-cast, both a missing value and a value of another type end up on
			// this error path.
			if (lensflare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
	
			// The type input is cast with (System.Type), so a non-Type value throws here, after
			// the null check has passed.
			result.Value =lensflare.GetComponent((System.Type)(typeIn.Value));		
			typeOut.Value=(typeIn.Value);
			ActivateTrigger();		
		}
	}

}
