/*
 * Writes a bool input into a MeshRenderer's castShadows flag and passes the same renderer on
 * through an output, so further set blocks can be chained. On the In entry trigger, a null,
 * destroyed or non-MeshRenderer input sets the error message and fires Error without touching
 * anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Set castShadows (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("castShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of MeshRenderer")]
    public class MeshRenderercastShadowsSet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "castShadows")]
		public Variable castShadowsIn;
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
				
				// This cast unboxes, so the input must hold a bool, or it throws before the
				// renderer changes.
				mr.castShadows = (bool)castShadowsIn.Value;
				MeshRendererOut.Value = mr;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
