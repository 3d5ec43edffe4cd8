/*
 * Copies the enabled flag of the GUILayer in GUILayerIn to enabledOut. Exit and Error are
 * registered in OnInitializeDefaultData, and In takes the Error path when there is no usable input
 * and the continue path otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] GUILayer Get enabled
	[System.Obsolete]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUILayer")]
	[VisualLogicBlockAttribute( "enabled", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get" )]
	public class GUILayerenabledGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;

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
			// The as cast turns both null and a value of another type into null, so a wrongly
			// typed input also ends on Error.
			var isNotNull = (GUILayerIn.Value as GUILayer != null);
			if (!isNotNull) {
			errorMessage.Value = "GUILayer is NULL";
			ActivateTrigger("Error");
			return;
			}

			if (isNotNull) {
				
				enabledOut.Value = (GUILayerIn.Value as GUILayer).enabled;
				ActivateTrigger();
			}

		}
	}
}
