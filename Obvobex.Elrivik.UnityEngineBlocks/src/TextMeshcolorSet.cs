/*
 * Assigns a color to a TextMesh and hands the same TextMesh on. In checks the input first: with no
 * TextMesh, it writes an error message and fires Error without reading colorIn. Otherwise it sets
 * the color, writes the instance to TextMeshOut and fires the success trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets color (Color) property of TextMesh
	/// </summary>
	[VisualLogicBlock("color", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
	[VisualLogicBlockDescription("Sets color (Color) property of TextMesh")]
	public class TextMeshcolorSet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// Color
		/// </summary>
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;

		public Variable TextMeshOut;

		/// <summary>
		/// Error Message
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]			
		public void In()
		{
 			
			TextMesh textMesh = TextMeshIn.Value as TextMesh;
			bool isNotNull = textMesh != null;
			
			if (!isNotNull) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				textMesh.color = (Color)colorIn.Value;
				// TextMesh is a reference type, so TextMeshOut refers to the very instance just
				// modified, not a copy.
				TextMeshOut.Value = textMesh;
	
				ActivateTrigger();
			}





		}

		
	}
}
