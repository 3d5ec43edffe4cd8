/*
 * Outputs whether a MeshRenderer receives shadows, as a bool. When In fires, the connected value
 * is cast to MeshRenderer. A failed cast or a destroyed renderer produces null, which sets the
 * error message and fires Error. Any valid renderer has its receiveShadows flag copied out before
 * the default trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Get receiveShadows (Boolean) of MeshRenderer
	/// </summary>
    [VisualLogicBlock("receiveShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of MeshRenderer")]
    public class MeshRendererreceiveShadowsGet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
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
				
				// The output is left untouched on the error path.
				receiveshadowsOut.Value = mr.receiveShadows;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
