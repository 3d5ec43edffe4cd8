/*
 * Wraps a tag check on an AudioReverbZone as a visual logic block that branches on the outcome.
 * OnInitializeDefaultData registers the TRUE and FALSE outputs before any run. In then reads the
 * zone and tag from their input variables and writes the boolean outcome to result. It copies the
 * tag to tagOut and picks an output trigger from the stored outcome.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioReverbZone.CompareTag()
	/// 
	/// Input parameters:
	/// - AudioReverbZone Instance (AudioReverbZone)
	/// - tag (String)
	/// 
	/// Output parameters:
	/// - tag (String)
	/// - result (Boolean)
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.CompareTag()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class AudioReverbZoneCompareTagDo : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(String), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
		

		
		public override void OnInitializeDefaultData()
		{
			// Initialize output triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// The input is cast directly, not with the as-cast used by the sibling blocks, so no
			// null branch here writes errorMessage or fires an Error output.
			AudioReverbZone audioReverbZone = (AudioReverbZone)AudioReverbZoneIn.Value;
			
            result.Value = audioReverbZone.CompareTag((String)(tagIn.Value));
            tagOut.Value = tagIn.Value;
            // The branch reads result.Value back and unboxes it, so it follows the value
            // CompareTag just stored. True calls ActivateTrigger with no name, and false fires the
            // FALSE output registered at startup.
            if ((bool)result.Value) 
            	// Result is true
				ActivateTrigger();
			else 
				// Result is false
				ActivateTrigger("FALSE");
		}
	}
}
