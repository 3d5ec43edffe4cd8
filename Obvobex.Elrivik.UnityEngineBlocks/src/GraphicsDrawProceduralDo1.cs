/*
 * Same flow as the three-argument block but without instanceCount: In unboxes topology and
 * vertexCount, calls the two-argument Graphics.DrawProcedural, mirrors both inputs to outputs and
 * fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Graphics.DrawProcedural()\r\n\r\nInput parameters:\r\n - topology (MeshTopology)\r\n - vertexCount (Int32)\r\n\r\nOutput parameters:\r\n - topology (MeshTopology)\r\n - vertexCount (Int32)\r\n")]
	[VisualLogicBlock("DrawProcedural", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawProceduralDo1 : LogicBlock {
		
		public Variable topologyIn;
		public Variable topologyOut;
		public Variable vertexCountIn;
		public Variable vertexCountOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			Graphics.DrawProcedural((MeshTopology)topologyIn.Value, (Int32)vertexCountIn.Value);
			topologyOut.Value = topologyIn.Value;
			vertexCountOut.Value = vertexCountIn.Value;
			ActivateTrigger();
			// Both trigger calls come after the output copies, so anything they start reads
			// outputs that already match the inputs.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
