/*
 * Reads the rigidbody property of the GUILayer in GUILayerIn into rigidbodyOut, with Exit and
 * Error registered in OnInitializeDefaultData. A missing or non-GUILayer input writes the null
 * message to errorMessage and fires Error. Any other input has its property copied, and the flow
 * continues.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] GUILayer Get rigidbody
	[System.Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUILayer")]
	[VisualLogicBlockAttribute( "rigidbody", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get" )]
	public class GUILayerrigidbodyGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isNotNull = (GUILayerIn.Value as GUILayer != null);
			if (!isNotNull) {
			errorMessage.Value = "GUILayer is NULL";
			ActivateTrigger("Error");
			return;
			}

			if (isNotNull) {
				
				// Only the GUILayer itself is tested, so the property value is stored without a
				// null check of its own.
				rigidbodyOut.Value = (GUILayerIn.Value as GUILayer).rigidbody;
				ActivateTrigger();
			}

		}
	}
}
