/*
 * A visual logic block that wraps LensFlare.CompareTag. In casts the incoming value to LensFlare
 * and compares its tag with the string input. It writes the boolean to result and passes the tag
 * input through unchanged. It then picks an exit from that boolean. OnInitializeDefaultData
 * registers the TRUE and FALSE triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("CompareTag", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	[Obsolete]
	[VisualLogicBlockDescription("LensFlare.CompareTag()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class LensFlareCompareTagDo : LogicBlock {
		public Variable LensFlareIn;
		// error output support - appear always
		[Parameter(VariableType.Outcoming, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Incoming, typeof(string), Name = "tag")]
		public Variable tagIn;
		  

		[Parameter(VariableType.Outcoming, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Outcoming, typeof(bool), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
		public void In () { 
			// A direct cast is used here, so a value of any other type throws InvalidCastException
			// at this line.
			UnityEngine.LensFlare lensflare = (UnityEngine.LensFlare)(LensFlareIn.Value);

			result.Value = lensflare.CompareTag((string)(tagIn.Value));		
			// The input tag goes out unchanged, so later blocks can reuse the same string.
			tagOut.Value=(tagIn.Value);
			// This branch reads back the stored result. True fires the unnamed trigger and false
			// fires FALSE.
			if((bool)(result.Value))
			{
				ActivateTrigger();
			} 
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

}
