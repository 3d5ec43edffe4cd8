using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.Toolbar with string labels, an explicit GUIStyle and layout
	/// options. It outputs the selected index.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - texts (String[])
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - texts (String[])
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToolbarDo3: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable textsIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable textsOut;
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
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn must hold an int, or the unboxing cast throws; the style is passed
			// through to Unity as it stands.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (string[])textsIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Outputs echo the inputs, not the result, so selectedOut keeps the pre-click index.
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Continues unconditionally, so a change of selection has to be read from result.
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
