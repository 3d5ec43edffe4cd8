/*
 * Reads the 2D rigidbody reference from a TextMesh input. In casts the input and, with no
 * TextMesh, sets errorMessage and fires Error. Otherwise it writes textMesh.rigidbody2D to
 * rigidbody2dOut and fires the success trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return rigidbody2D (Rigidbody2D) property of TextMesh
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of TextMesh")]
	public class TextMeshrigidbody2DGet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// rigidbody2D
		/// </summary>
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;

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
				// The property value goes out unchecked, so a null rigidbody2D still takes the
				// success trigger rather than Error.
				rigidbody2dOut.Value = textMesh.rigidbody2D;
				ActivateTrigger();
			}





		}

		
	}
}
