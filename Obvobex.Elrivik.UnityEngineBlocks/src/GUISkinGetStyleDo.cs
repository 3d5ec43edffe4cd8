/*
 * Wraps GUISkin.GetStyle as a logic block. In reads the skin and style name from input variables
 * and looks the style up on the skin. It writes the found style and an echo of the name to
 * outputs. A missing skin skips the lookup, stores a message in errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUISkin.GetStyle()
	/// 
	/// Input parameters:
	///  - GUISkin Instance (GUISkin)
	///  - styleName (String)
	/// 
	/// Output parameters:
	///  - styleName (String)
	///  - result (GUIStyle)
	/// </summary>
	[VisualLogicBlockDescription("GUISkin.GetStyle()\r\n\r\nInput parameters:\r\n - GUISkin Instance (GUISkin)\r\n - styleName (String)\r\n\r\nOutput parameters:\r\n - styleName (String)\r\n - result (GUIStyle)\r\n")]
	[VisualLogicBlock("GetStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
	public class GUISkinGetStyleDo : LogicBlock
	{
		public								Variable						GUISkinIn							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;
		public								Variable						styleNameIn							;
		public								Variable						styleNameOut						;
		public								Variable						result								;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Instance
			var GUISkinInstance = GUISkinIn.Value as GUISkin;
			// The as-cast gives null for any value that is not a GUISkin, and Unity's overloaded
			// equality also treats a destroyed skin as null, so all three cases end up here.
			if (GUISkinInstance == null)
			{
				errorMessage.Value = "GUISkin Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Call Function
			result.Value = GUISkinInstance.GetStyle((string)styleNameIn.Value);
			styleNameOut.Value = styleNameIn.Value;

			// Success, exit
			ActivateTrigger();
		}
	}
}
