/*
 * Copies the worldToLocalMatrix of the LineRenderer on the input pin to a Matrix4x4 output pin. A
 * missing renderer sets the error text and fires "Error"; otherwise the matrix is written and the
 * parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of LineRenderer")]
	public class LineRendererworldToLocalMatrixGet : LogicBlock {
		public Variable LineRendererIn;
		[Parameter(VariableType.OutputPin, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
        [Parameter(VariableType.OutputPin, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

		public override void OnInitializeDefaultData() {
    		base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			LineRenderer lr = LineRendererIn.Value as LineRenderer;

			bool isLineRendererNotNull = lr != null;

			if (isLineRendererNotNull == false) {
				this.errorMessage.Value = "LineRenderer is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (isLineRendererNotNull) {
				// This is the inverse of localToWorldMatrix: multiplying the renderer's world
				// position by it gives the local origin. Being a struct, the value is a snapshot
				// taken when In() ran.
				this.worldtolocalmatrixOut.Value = lr.worldToLocalMatrix;
				base.ActivateTrigger();
				return;
			}
		}
}
}
