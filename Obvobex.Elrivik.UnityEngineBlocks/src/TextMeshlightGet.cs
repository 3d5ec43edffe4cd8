/*
 * Reads the light reference from a TextMesh input. In casts the input; a missing TextMesh sets
 * errorMessage and fires Error. Otherwise it writes textMesh.light to lightOut and fires the
 * success trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return light (Light) property of TextMesh
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("light", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return light (Light) property of TextMesh")]
	public class TextMeshlightGet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// light
		/// </summary>
		[Parameter(VariableType.Out, typeof(Light), Name = "light")]
		public Variable lightOut;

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
				// The message is a fixed string, so it reads the same whether the input was empty,
				// destroyed or of another type.
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				lightOut.Value = textMesh.light;
				ActivateTrigger();
			}





		}

		
	}
}
