/*
 * Draws a Unity GUILayout toggle showing a Texture in a given GUIStyle, writes the returned state
 * to result, copies each input to its output, and fires one of two triggers by that state.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]	
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToggleDo3: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable valueIn;
		public Variable imageIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable valueOut;
		public Variable imageOut;
		public Variable styleOut;
		public Variable optionsOut;

		/// <summary>
		/// Return value
		/// </summary>		
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;			

		/// <summary>
		/// Before initialization during editor mode
		/// </summary>
		public override void OnInitializeDefaultData()
		{			
			// Both names are registered here, but In names only FALSE explicitly and uses the
			// argument-less ActivateTrigger for a true result.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The bool cast unboxes valueIn and throws on null; the Texture, GUIStyle and option
			// array casts let null through.
			result.Value = UnityEngine.GUILayout.Toggle((bool)valueIn.Value, (UnityEngine.Texture)imageIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Outputs are filled before either trigger fires, so blocks reached from it read this
			// call's values.
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}		
	}
}
