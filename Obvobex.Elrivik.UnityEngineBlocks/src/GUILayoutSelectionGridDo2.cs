using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.SelectionGrid with GUIContent cells, a column count and layout
	/// options. With five cells and an xCount of 2, the grid has three rows.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - content (GUIContent[])
 - xCount (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - content (GUIContent[])
 - xCount (Int32)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutSelectionGridDo2: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable contentIn;
		public Variable xCountIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable contentOut;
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
			// A single Exit trigger; the block never branches per cell.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn and xCountIn must box ints, or the unboxing casts throw before Unity is
			// called.
			result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Outputs are the inputs as given, so selectedOut keeps the index from before this
			// frame's input.
			selectedOut.Value = selectedIn.Value;
			contentOut.Value = contentIn.Value;
			xCountOut.Value = xCountIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Both triggers always fire; read result for the selection.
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
