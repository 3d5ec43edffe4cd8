/*
 * Exposes LensFlare.GetComponent with a string type name as a visual logic block. In as-casts the
 * LensFlare input. Null, which also covers a value of another type, sets errorMessage and fires
 * Error, leaving result and the type output as they were. Otherwise the component found by that
 * name goes to result, the name is passed to the type output, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetComponent", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class LensFlareGetComponentDo1 : LogicBlock {
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(string), Name = "type")]
		public Variable typeIn;
		  

		[Parameter(VariableType.Outcoming, typeof(string), Name = "type")]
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
			if (lensflare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
	
			// The (string) cast lets a null input pass through as null instead of throwing at the
			// cast.
			result.Value =lensflare.GetComponent((string)(typeIn.Value));		
			typeOut.Value=(typeIn.Value);
			ActivateTrigger();		
		}
	}

}
