using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Graph block for GUILayout.Toolbar with Texture buttons, a GUIStyle and layout options. It
	/// outputs the selected index.
	/// </summary>
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - images (Texture[])
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - images (Texture[])
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]	
	public class GUILayoutToolbarDo4: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable selectedIn;
		public Variable imagesIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable selectedOut;
		public Variable imagesOut;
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
			// One Exit trigger only, because this block reports through custom triggers rather
			// than generated ones.
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// selectedIn must hold an int, or the unboxing cast throws; the array and style casts
			// are reference casts that let null through.
			result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// selectedOut repeats the input index; result holds the index after input, so the two
			// differ on a click.
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			// The default trigger runs before custom triggers, on every call.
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
