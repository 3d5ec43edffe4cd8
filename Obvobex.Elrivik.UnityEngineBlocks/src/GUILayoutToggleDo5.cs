/*
 * Draws a Unity GUILayout toggle from a GUIContent and a GUIStyle, stores the returned bool in
 * result, copies inputs through to outputs, and then activates one trigger chosen by result.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]	
	public class GUILayoutToggleDo5: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable valueIn;
		public Variable contentIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable valueOut;
		public Variable contentOut;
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
			// In activates exactly one trigger per call: the argument-less ActivateTrigger on
			// true, FALSE otherwise.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The call returns the toggle's state after any click this frame, so a valueIn of
			// false yields true once the user clicks it.
			result.Value = UnityEngine.GUILayout.Toggle((bool)valueIn.Value, (UnityEngine.GUIContent)contentIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			// result is read back from the Variable just written, so the branch follows the Toggle
			// return value, not valueIn.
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
