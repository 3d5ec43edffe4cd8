/*
 * Reads a MeshRenderer's castShadows flag into a bool output for the visual logic graph. When the
 * In entry trigger fires, the input is cast to MeshRenderer. A missing or wrong-typed object fills
 * the error message and fires Error. Otherwise the flag is copied out and the default trigger
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get castShadows (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("castShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of MeshRenderer")]
    public class MeshRenderercastShadowsGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;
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
			// Unity's overloaded null check also treats a destroyed renderer as null, so that case
			// takes the Error path too.
			bool _conditionResult_ = mr != null;
			
			if (!_conditionResult_) {
				
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			} else if (_conditionResult_) {
				
				castshadowsOut.Value = mr.castShadows;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
