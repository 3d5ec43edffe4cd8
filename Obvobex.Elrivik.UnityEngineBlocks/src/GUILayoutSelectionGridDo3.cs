using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Graph block for GUILayout.SelectionGrid with string labels, a column count, a GUIStyle and
	/// layout options. With seven labels and an xCount of 3, the grid has three rows.
	/// </summary>
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - texts (String[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - texts (String[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	public class GUILayoutSelectionGridDo3: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable textsIn;
		public Variable xCountIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable textsOut;
		public Variable xCountOut;
		public Variable styleOut;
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
			// Exit is the only trigger; GetUseCustomTriggers returning true keeps generated exits
			// from being added.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The argument order is selected, texts, xCount, style, options, matching this
			// overload; selectedIn and xCountIn must hold ints, or the casts throw.
			result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (string[])textsIn.Value, (int)xCountIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Passthrough runs after the call, so every output reflects the values used for
			// drawing.
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			xCountOut.Value = xCountIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Fires on every call whatever the selection; compare result with selectedOut to
			// detect a change.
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
