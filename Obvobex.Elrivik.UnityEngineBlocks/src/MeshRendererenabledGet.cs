/*
 * Reports whether a MeshRenderer is enabled, as a bool output. The In entry trigger casts the
 * connected object to MeshRenderer. If that yields null, including for a destroyed renderer, the
 * error message is set and Error fires. Otherwise enabledOut receives the current flag and the
 * default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get enabled (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of MeshRenderer")]
    public class MeshRendererenabledGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
        public override void OnInitializeDefaultData ()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In ()
		{
			MeshRenderer mr = MeshRendererIn.Value as MeshRenderer;
			bool _conditionResult_ = mr != null;
			
			if (!_conditionResult_) {
				
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			} else if (_conditionResult_) {
				
				// The flag is read at trigger time, so later changes need another In call.
				enabledOut.Value = mr.enabled;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
