/*
 * Exposes GUILayer.CompareTag as a visual logic block that tests the tag of the layer's GameObject
 * and branches on the answer. In stores the Boolean in result, echoes the tag to its output and
 * picks the trigger from result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   	/// <summary>
	/// GUILayer.CompareTag()
	/// 
	/// Input parameters:
	///  - GUILayer Instance (GUILayer)
	///  - tag (String)
	/// 
	/// Output parameters:
	///  - tag (String)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.CompareTag()

Input parameters:
 - GUILayer Instance (GUILayer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class GUILayerCompareTagDo : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name="tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A direct cast rather than as: a value of another type throws InvalidCastException,
			// and a null instance fails at the CompareTag call, since this block has no Error
			// branch.
			GUILayer GUILayerInValue = (GUILayer) GUILayerIn.Value;

			var ResultLocal = GUILayerInValue.CompareTag(tagIn.Value as System.String);


			result.Value = ResultLocal;

			tagOut.Value = tagIn.Value;
			
			// Reads the bool back from result. For example, comparing against a tag the GameObject
			// doesn't carry gives false and activates FALSE, while true activates the default
			// trigger.
			if(result.Value as bool? == true)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
}
