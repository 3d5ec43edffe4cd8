using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.SelectionGrid with Texture cells, a column count and layout
	/// options. With four images and an xCount of 2, the grid has two rows.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutSelectionGridDo1: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable imagesIn;
		public Variable xCountIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable imagesOut;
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
			// Only Exit is registered; the cell choice is carried in result.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// xCountIn and selectedIn must hold ints, or the unboxing casts throw before the grid
			// is drawn.
			result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Echoes the inputs unchanged; the updated selection is only in result.
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			xCountOut.Value = xCountIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Continues on every call whatever the selection.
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
