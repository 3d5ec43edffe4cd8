using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.Toolbar with GUIContent buttons and layout options. It outputs the
	/// new selected index.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - content (GUIContent[])
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - content (GUIContent[])
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToolbarDo2: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable contentIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable contentOut;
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
			// selectedIn must hold an int, or the unboxing cast throws before the toolbar is
			// drawn.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			selectedOut.Value = selectedIn.Value;
			contentOut.Value = contentIn.Value;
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
