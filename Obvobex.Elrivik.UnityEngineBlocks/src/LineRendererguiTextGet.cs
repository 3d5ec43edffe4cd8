/*
 * Reads the guiText (GUIText) reference of a LineRenderer input into guitextOut. When the input is
 * unusable, it reports "LineRenderer is NULL" through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// The Obsolete mark makes the compiler warn wherever C# code references this class.
	/// </summary>
	[VisualLogicBlock(
    "guiText", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of LineRenderer")]
    [Obsolete]
    public class LineRendererguiTextGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		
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
				// The error branch returns right after this call, so guitextOut is not written.
				ActivateTrigger("Error");
				return;
			}
	
			guitextOut.Value = objectToFilter.guiText;
			ActivateTrigger();
			
		}
    }
}
