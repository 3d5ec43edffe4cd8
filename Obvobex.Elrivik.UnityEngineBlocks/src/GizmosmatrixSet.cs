/*
 * Sets Gizmos.matrix from its input, then fires its trigger and custom triggers. Later gizmo draws
 * are transformed by this matrix until it is set again.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Sets matrix (Matrix4x4) property of Gizmos")]
	[VisualLogicBlock("matrix", "UnityEngine/Gizmos", ParentName = "Gizmos Set")]
	public class GizmosmatrixSet : LogicBlock
	{
		
        public Variable matrix;


		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The input is unboxed as Matrix4x4, so a null input throws and no trigger fires.
			Gizmos.matrix = (Matrix4x4) matrix.Value;
			base.ActivateTrigger();
            base.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
