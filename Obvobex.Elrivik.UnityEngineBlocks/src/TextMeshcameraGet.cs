/*
 * Reads the camera reference from a TextMesh. In casts the input and reports a missing TextMesh
 * through errorMessage and the Error trigger. Otherwise it stores textMesh.camera in cameraOut and
 * fires the success trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return camera (Camera) property of TextMesh
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of TextMesh")]
	public class TextMeshcameraGet : LogicBlock
	{


		public Variable TextMeshIn;

		public Variable cameraOut;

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
				// The property value is written without a check, so a null camera still leaves
				// through the success trigger rather than Error.
				cameraOut.Value = textMesh.camera;
				ActivateTrigger();
			}





		}

		
	}
}
