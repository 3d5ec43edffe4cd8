/*
 * Block that returns the instance ID of a LineRenderer, sending a missing, mismatched or destroyed
 * instance to the Error trigger with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// LineRenderer.GetInstanceID()
	/// 
	/// Input parameters:
	///  - LineRenderer Instance (LineRenderer)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"LineRenderer.GetInstanceID()

Input parameters:
 - LineRenderer Instance (LineRenderer)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class LineRendererGetInstanceIDDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(int), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var LineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			if(LineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				// Nothing is written to result on this path, so it keeps any earlier value.
				ActivateTrigger("Error");
				return;
			}
			// Unity's instance ID is unique per object within one run but not kept across runs, so
			// this int suits comparisons during play rather than saved data.
			result.Value = LineRenderer.GetInstanceID();
			ActivateTrigger();
			return;
		}
	}
}
