/*
 * Reads the network view reference from a TextMesh input. In casts the input and, with no
 * TextMesh, writes a fixed message to errorMessage and fires Error. Otherwise it stores
 * textMesh.networkView in networkviewOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return networkView (NetworkView) property of TextMesh
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of TextMesh")]
	public class TextMeshnetworkViewGet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// networkView
		/// </summary>
		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;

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

		/// <summary>
		/// Marks the block's entry point. Each run repeats the null check and writes either
		/// errorMessage or networkviewOut, never both.
		/// </summary>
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
				networkviewOut.Value = textMesh.networkView;
				ActivateTrigger();
			}





		}

		
	}
}
