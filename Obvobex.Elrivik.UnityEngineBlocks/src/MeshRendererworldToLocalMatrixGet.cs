/*
 * Outputs a MeshRenderer's world-to-local Matrix4x4, the transform that maps world positions into
 * the renderer's local space. The In entry trigger casts the input. A null, destroyed or
 * wrong-typed object sets the error message and fires Error. Otherwise the matrix is copied to the
 * output and the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get worldToLocalMatrix (Matrix4x4) of MeshRenderer
	/// </summary>
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of MeshRenderer")]
    public class MeshRendererworldToLocalMatrixGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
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
				
				// The matrix is copied by value, so it reflects the transform at trigger time
				// only.
				worldtolocalmatrixOut.Value = mr.worldToLocalMatrix;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
