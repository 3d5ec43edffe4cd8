using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Graph block for GUILayout.Toolbar with a GUIContent array, a GUIStyle and layout options.
	/// The ports use the plural name contents.
	/// </summary>
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - contents (GUIContent[])
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - contents (GUIContent[])
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	public class GUILayoutToolbarDo5: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable contentsIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable contentsOut;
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
			// Registers only Exit, which is used because GetUseCustomTriggers returns true.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn must hold an int, or the unboxing cast throws; the contents array is
			// passed on to Unity as given.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.GUIContent[])contentsIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Passthrough happens after drawing, so outputs hold exactly the values that were
			// drawn with.
			selectedOut.Value = selectedIn.Value;
			contentsOut.Value = contentsIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			// No branching: execution always continues, and result tells which button is active.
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
