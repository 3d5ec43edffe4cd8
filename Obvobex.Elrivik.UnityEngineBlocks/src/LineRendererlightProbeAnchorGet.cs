/*
 * Returns the lightProbeAnchor Transform of a LineRenderer input through lightprobeanchorOut, with
 * the same null check and Error routing as the other getters. Unlike several of them, it carries
 * no Obsolete mark.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "lightProbeAnchor", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of LineRenderer")]
    public class LineRendererlightProbeAnchorGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Transform), Name = "lightProbeAnchor")]
		public Variable lightprobeanchorOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// The output may itself be null when no anchor is assigned, and that case still takes
			// the normal trigger, not Error.
			lightprobeanchorOut.Value = objectToFilter.lightProbeAnchor;
			ActivateTrigger();
			
		}
    }
}
