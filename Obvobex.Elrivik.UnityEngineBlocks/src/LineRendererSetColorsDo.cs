/*
 * Exposes LineRenderer.SetColors as a visual logic block. When its entry trigger fires, it reads a
 * LineRenderer and two colours from its input variables and applies the colours. It then copies
 * both colours to their outputs, passes the same renderer on through result and fires the
 * parameterless trigger. A null or non-LineRenderer input instead sets an error message, fires
 * Error and returns before any output is written.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetColors", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do" )]
	[VisualLogicBlockDescription("LineRenderer.SetColors()\r\n\r\nInput parameters:\r\n - LineRenderer Instance (LineRenderer)\r\n - start (Color)\r\n - end (Color)\r\n\r\nOutput parameters:\r\n - start (Color)\r\n - end (Color)\r\n")]
	public class LineRendererSetColorsDo : LogicBlock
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
			// The as cast yields null for a value of any other type, so a wrong type takes the
			// same Error path as a null input.
			UnityEngine.LineRenderer lineRendererInstance = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRendererInstance == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			lineRendererInstance.SetColors(((UnityEngine.Color)startIn.Value), ((UnityEngine.Color)endIn.Value));
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
	
			// Handing on the renderer that was just changed lets a later block in the graph keep
			// working on the same instance.
			result.Value = lineRendererInstance;
	        ActivateTrigger();
	    }
	}
}
