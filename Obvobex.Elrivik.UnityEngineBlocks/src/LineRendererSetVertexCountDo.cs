/*
 * Exposes LineRenderer.SetVertexCount as a visual logic block. On its entry trigger it reads a
 * LineRenderer and an integer count, sets the count, echoes the count to its output and hands the
 * renderer on through result. When the input is null or not a LineRenderer, it writes an error
 * message, fires Error and returns early.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetVertexCount", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do" )]
	[VisualLogicBlockDescription("LineRenderer.SetVertexCount()\r\n\r\nInput parameters:\r\n - LineRenderer Instance (LineRenderer)\r\n - count (Int32)\r\n\r\nOutput parameters:\r\n - count (Int32)\r\n")]
	public class LineRendererSetVertexCountDo : LogicBlock
	{	
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public Variable countIn;
		public Variable countOut;
	
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{	
			UnityEngine.LineRenderer lineRendererInstance = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRendererInstance == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// For example, a count of 4 leaves the renderer with four positions, indexed 0 to 3 by
			// SetPosition.
			lineRendererInstance.SetVertexCount(((int)countIn.Value));
			
			// The output echoes the input value itself, not a count read back from the renderer.
			countOut.Value = countIn.Value;
	
			result.Value = lineRendererInstance;
	        ActivateTrigger();
	    }
	}
}
