/*
 * Reads the GUI text reference from a TextMesh input. In casts the input and, with no TextMesh,
 * writes a fixed message to errorMessage and fires Error. Otherwise it stores textMesh.guiText in
 * guitextOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return guiText (GUIText) property of TextMesh
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of TextMesh")]
	public class TextMeshguiTextGet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// guiText
		/// </summary>
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;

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
			// An input of any other type becomes null through the as-cast and is reported exactly
			// like an empty input.
			TextMesh textMesh = TextMeshIn.Value as TextMesh;
			bool isNotNull = textMesh != null;
			
			if (!isNotNull) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				guitextOut.Value = textMesh.guiText;
				ActivateTrigger();
			}





		}

		
	}
}
