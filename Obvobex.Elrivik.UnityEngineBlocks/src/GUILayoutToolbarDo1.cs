using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph block for GUILayout.Toolbar with Texture buttons and layout options. It returns the
	/// selected index and always continues.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - images (Texture[])
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - images (Texture[])
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToolbarDo1: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable imagesIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable imagesOut;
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
			// Only Exit is registered; this block does not branch per button.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn must box an int; another numeric type such as a long throws at the
			// unboxing cast.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Both trigger calls run unconditionally, so downstream blocks must read result to
			// know the selection.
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
