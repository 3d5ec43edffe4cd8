/*
 * Outputs whether a MeshRenderer belongs to a static batch. On the In entry trigger the input is
 * cast to MeshRenderer. When that gives null, through a missing object, a destroyed renderer or
 * another type, the error message is set and Error fires. Otherwise the flag is copied to its
 * output and the default trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get isPartOfStaticBatch (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of MeshRenderer")]
    public class MeshRendererisPartOfStaticBatchGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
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
				
				// Unity exposes this property as read-only.
				ispartofstaticbatchOut.Value = mr.isPartOfStaticBatch;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
