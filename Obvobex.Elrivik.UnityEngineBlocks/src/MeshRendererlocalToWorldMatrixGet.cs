/*
 * Outputs a MeshRenderer's local-to-world Matrix4x4 for use elsewhere in the graph. The In entry
 * trigger casts the input. A null, destroyed or wrong-typed object sets the error message and
 * fires Error. A valid renderer has its matrix copied to the output before the default trigger
 * fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get localToWorldMatrix (Matrix4x4) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of MeshRenderer")]
    public class MeshRendererlocalToWorldMatrixGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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
				
				// Matrix4x4 is a struct, so the output holds a snapshot that does not follow later
				// moves.
				localtoworldmatrixOut.Value = mr.localToWorldMatrix;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
