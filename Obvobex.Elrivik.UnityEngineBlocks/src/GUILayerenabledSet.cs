/*
 * Writes the boolean from enabledIn onto the GUILayer in GUILayerIn and passes that same GUILayer
 * on through GUILayerOut. A null or non-GUILayer input sets errorMessage and fires Error without
 * changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] GUILayer Set enabled
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of GUILayer")]
	[VisualLogicBlockAttribute( "enabled", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set" )]
	public class GUILayerenabledSet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable GUILayerOut;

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

			// enabledIn is unboxed with a (bool) cast in the next statement, so a null or
			// non-boolean value throws there instead of reaching Error.
			if (isNotNull) {
				
				(GUILayerIn.Value as GUILayer).enabled = (bool)enabledIn.Value;				
				// GUILayerOut holds the same reference, so blocks further on see the flag that was
				// just written.
				GUILayerOut.Value = (GUILayerIn.Value as GUILayer);//as the same object
				ActivateTrigger();
			}

		}

	}

}
