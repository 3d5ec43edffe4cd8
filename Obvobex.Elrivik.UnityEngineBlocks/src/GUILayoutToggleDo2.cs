/*
 * Draws a Unity GUILayout toggle labelled by a GUIContent, stores the returned state in result,
 * echoes every input to its matching output, and then picks an outgoing trigger by that state.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - content (GUIContent)
 - options (GUILayoutOption[])
 - result (Boolean)
")]	
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutToggleDo2: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable valueIn;
		public Variable contentIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable valueOut;
		public Variable contentOut;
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
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Casting valueIn to bool unboxes it, so a null or non-boolean value throws before
			// anything is drawn; null content or options are passed to Unity as null.
			result.Value = UnityEngine.GUILayout.Toggle((bool)valueIn.Value, (UnityEngine.GUIContent)contentIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Example: valueIn is true and the user clicks the toggle this frame, so result is
			// false and FALSE fires while valueOut still holds true.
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
