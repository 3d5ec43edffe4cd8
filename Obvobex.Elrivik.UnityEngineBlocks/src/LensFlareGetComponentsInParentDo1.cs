/*
 * A visual logic block for the LensFlare.GetComponentsInParent overload with a type and an
 * includeInactive flag. In as-casts the LensFlare input; null writes a message to errorMessage and
 * fires Error before returning. A valid instance has the Component[] written to result, and the t
 * and includeInactive inputs are passed to their outputs before the unnamed trigger fires. Exit
 * and Error are registered at initialisation.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class LensFlareGetComponentsInParentDo1 : LogicBlock {
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "t")]
		public Variable tIn;
		 

		[Parameter(VariableType.Outcoming, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Incoming, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Outcoming, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
	
			// The flag is unboxed with (bool), so a null or non-boolean input throws here, after
			// the LensFlare null check has passed.
			result.Value =lensflare.GetComponentsInParent((System.Type)(tIn.Value), (bool)(includeInactiveIn.Value));		
			tOut.Value=(tIn.Value);
			// The flag goes out unchanged next to t, so a later block can repeat the same query.
			includeInactiveOut.Value=(includeInactiveIn.Value);
			ActivateTrigger();		
		}
	}

}
