/*
 * Sets a MeshRenderer's receiveShadows flag from a bool input and passes the renderer on through
 * MeshRendererOut, so later blocks can keep working on it. The In entry trigger validates the
 * renderer first. Null, destroyed or wrong-typed input sets the error message, fires Error and
 * writes nothing.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
	/// Set receiveShadows (Boolean) of MeshRenderer
	/// </summary>
	[VisualLogicBlock("receiveShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of MeshRenderer")]
    public class MeshRendererreceiveShadowsSet : LogicBlock {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "receiveShadows")]
		public Variable receiveShadowsIn;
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
				
				// This is an unboxing cast, so the input must carry a bool. A missing or
				// differently typed value throws here.
				mr.receiveShadows = (bool)receiveShadowsIn.Value;
				MeshRendererOut.Value = mr;
				
				ActivateTrigger();
			} else return;			
		}
	}
}
