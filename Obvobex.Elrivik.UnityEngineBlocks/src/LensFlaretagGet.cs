/*
 * Reads the tag string of a LensFlare input into the tag output, diverting to the error message
 * and the Error trigger when the input is null or of another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of LensFlare")]
	[VisualLogicBlock("tag", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlaretagGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			// The tag string is passed on without checks; any value the property returns goes out
			// on the success path.
			if (inIsNotNull) { tagOut.Value = inObject.tag; ActivateTrigger(); return; }
		}
	}
}
