/*
 * Turns a MeshRenderer on or off from a bool input and forwards the renderer on MeshRendererOut
 * for chaining. The In entry trigger checks the input first. A null or destroyed renderer, or an
 * object of another type, only sets the error message and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Set enabled (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of MeshRenderer")]
    public class MeshRendererenabledSet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable MeshRendererOut;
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
				
				mr.enabled = (bool)enabledIn.Value;
				// This output is assigned only after the write succeeds and is left unassigned on
				// the error path.
				MeshRendererOut.Value = mr;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
