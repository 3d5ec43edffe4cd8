/*
 * Draws a Unity GUILayout toggle with a string label and a GUIStyle, records the new state in
 * result, mirrors the four inputs to outputs, and branches on that state.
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
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]	
	public class GUILayoutToggleDo4: LogicBlock
	{
		/// <summary>
		/// Input parameters
		/// </summary>
		public Variable valueIn;
		/// <summary>
		/// The text pin is declared explicitly as a string input named text, matched by the string
		/// output on textOut.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name="text")]
		public Variable textIn;
		public Variable styleIn;
		public Variable optionsIn;
		
		/// <summary>
		/// Output parameters
		/// </summary>
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(string), Name="text")]
		public Variable textOut;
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
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		/// <summary>
		/// Called when block is triggered from input
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A null textIn casts to a null string without error, whereas a missing or non-boolean
			// valueIn makes the bool unboxing throw.
			result.Value = UnityEngine.GUILayout.Toggle((bool)valueIn.Value, (string)textIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// valueOut repeats the incoming value rather than the toggle's new state; read result
			// for the state after this frame's input.
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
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
