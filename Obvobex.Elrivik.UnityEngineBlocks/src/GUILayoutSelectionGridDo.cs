using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.SelectionGrid with string labels, a column count and layout
	/// options. With six labels and an xCount of 3, the grid has two rows.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - texts (String[])
 - xCount (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - texts (String[])
 - xCount (Int32)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutSelectionGridDo: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable textsIn;
		public Variable xCountIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable textsOut;
		public Variable xCountOut;
		public Variable optionsOut;

		/// <summary>
		/// Return value
		/// </summary>		
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;			

		/// <summary>
		/// Before initialization during editor mode
		/// </summary>
		public override void OnInitializeDefaultData()
		{			
			// One Exit trigger; the chosen cell is reported through result, not through separate
			// exits.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Both selectedIn and xCountIn must box ints, or their unboxing casts throw before the
			// grid is drawn.
			result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (string[])textsIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			xCountOut.Value = xCountIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Fires unconditionally after the outputs are set, so downstream blocks read fresh
			// values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Gets whether custom triggers are used instead auto-generated.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
