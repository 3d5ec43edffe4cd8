/*
 * Copies the localToWorldMatrix of the LineRenderer on the input pin to a Matrix4x4 output pin. If
 * no renderer is present, it sets the error text and fires "Error"; otherwise it fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of LineRenderer")]
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]	
	public class LineRendererlocalToWorldMatrixGet : LogicBlock {
		public Variable LineRendererIn;
		[Parameter(VariableType.OutputPin, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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
				// Matrix4x4 is a struct, so the pin holds a snapshot from when In() ran and does
				// not follow later transform moves. Multiplying a local point by it gives the
				// point in world space; for example, the local origin maps to the renderer's world
				// position.
				this.localtoworldmatrixOut.Value = lr.localToWorldMatrix;
				base.ActivateTrigger();
				return;
			}
		}
}
}
