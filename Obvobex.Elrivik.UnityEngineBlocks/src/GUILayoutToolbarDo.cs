using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.Toolbar with string labels. The result is the selected index after
	/// the user's input this frame.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - texts (String[])
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - texts (String[])
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToolbarDo: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable textsIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable textsOut;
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
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn must hold an int, or the unboxing cast throws; the label array is passed
			// on to Unity as given.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (string[])textsIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			optionsOut.Value = optionsIn.Value;

			// The default trigger fires first, then any custom triggers, every time regardless of
			// the selection.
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
