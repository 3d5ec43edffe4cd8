/*
 * Wraps the list-filling overload of LensFlare.GetComponents as a visual logic block. In as-casts
 * the LensFlare input; null sets errorMessage, fires Error and returns. Otherwise GetComponents
 * writes the matches into the list supplied on resultsIn. That same list object is then handed to
 * resultsOut, so the output carries the filled caller list rather than a new one. The type input
 * is passed through and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetComponents", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription("LensFlare.GetComponents()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[Obsolete]
	public class LensFlareGetComponentsDo1 : LogicBlock {
		public Variable LensFlareIn;

		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		

		[Parameter(VariableType.Outcoming, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Incoming, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		

		[Parameter(VariableType.Outcoming, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;
		
		/// <summary>
		/// This field has no Parameter attribute, unlike the other outputs; In stores the LensFlare
		/// instance itself here.
		/// </summary>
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
	
			// The list is cast, not created, so the caller supplies and owns it. The call fills it
			// in place and returns nothing.
			lensflare.GetComponents((System.Type)(typeIn.Value), (System.Collections.Generic.List<UnityEngine.Component>)(resultsIn.Value));		
			typeOut.Value=(typeIn.Value);
			// The same reference as resultsIn is written out, so both ports point at one list.
			resultsOut.Value=(resultsIn.Value);
			result.Value=lensflare;
			ActivateTrigger();		
		}
	}

}
