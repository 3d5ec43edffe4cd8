/*
 * Reads the transform property of the GUILayer in GUILayerIn into transformOut. In first rejects a
 * null input, or one of another type that the as cast turns into null, by writing the message to
 * errorMessage and firing Error. It then returns, so no transform is read on that path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] GUILayer Get transform
	[System.Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of GUILayer")]
	[VisualLogicBlockAttribute( "transform", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get" )]
	public class GUILayertransformGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
				
				transformOut.Value = (GUILayerIn.Value as GUILayer).transform;
				ActivateTrigger();
			}

		}
	}
}
