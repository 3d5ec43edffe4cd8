/*
 * Assigns the Transform from lightProbeAnchorIn to a LineRenderer input's lightProbeAnchor and
 * passes the same renderer on through LineRendererOut. An unusable renderer input sends the error
 * message and Error trigger without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "lightProbeAnchor", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of LineRenderer")]
    public class LineRendererlightProbeAnchorSet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(Transform), Name = "lightProbeAnchor")]
		public Variable lightProbeAnchorIn;

		public Variable LineRendererOut;
		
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
	
			// The explicit cast lets null through unchanged to the property, while a non-Transform
			// value makes the cast throw.
			objectToFilter.lightProbeAnchor = (Transform) lightProbeAnchorIn.Value;
			// The renderer is written to the output after the change, so the output refers to the
			// already-updated object.
			LineRendererOut.Value = objectToFilter;
			ActivateTrigger();
			
		}
    }
}
