/*
 * Exposes LineRenderer.SetWidth as a visual logic block. On its entry trigger it applies a start
 * width and an end width to the LineRenderer read from its input. It then copies both widths to
 * the outputs and returns the renderer through result. A null or non-LineRenderer input writes an
 * error message and fires Error instead, leaving the width outputs and result as they were.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("LineRenderer.SetWidth()\r\n\r\nInput parameters:\r\n - LineRenderer Instance (LineRenderer)\r\n - start (Single)\r\n - end (Single)\r\n\r\nOutput parameters:\r\n - start (Single)\r\n - end (Single)\r\n")]
	[VisualLogicBlock("SetWidth", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do" )]
	public class LineRendererSetWidthDo : LogicBlock
	{	
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public Variable startIn;
		public Variable startOut;
	
		public Variable endIn;
		public Variable endOut;
	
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
			lineRendererInstance.SetWidth(((float)startIn.Value), ((float)endIn.Value));
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
	
			result.Value = lineRendererInstance;
	        ActivateTrigger();
	    }
	}
}
