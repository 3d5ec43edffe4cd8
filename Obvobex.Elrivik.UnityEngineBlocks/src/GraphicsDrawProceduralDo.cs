/*
 * When the In entry trigger fires, unboxes the three input Variables to MeshTopology and Int32,
 * issues Graphics.DrawProcedural with them, copies each input Value unchanged to its output, and
 * then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawProcedural", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawProcedural()\r\n\r\nInput parameters:\r\n - topology (MeshTopology)\r\n - vertexCount (Int32)\r\n - instanceCount (Int32)\r\n\r\nOutput parameters:\r\n - topology (MeshTopology)\r\n - vertexCount (Int32)\r\n - instanceCount (Int32)\r\n")]
	public class GraphicsDrawProceduralDo : LogicBlock {
		
		public Variable topologyIn;
		public Variable topologyOut;
		public Variable vertexCountIn;
		public Variable vertexCountOut;
		public Variable instanceCountIn;
		public Variable instanceCountOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// These are unboxing casts: a null or wrongly boxed Value, such as an Int64 count,
			// throws here, before any output is written or any trigger fired.
			Graphics.DrawProcedural((MeshTopology)topologyIn.Value, (Int32)vertexCountIn.Value, (Int32)instanceCountIn.Value);
			topologyOut.Value = topologyIn.Value;
			vertexCountOut.Value = vertexCountIn.Value;
			instanceCountOut.Value = instanceCountIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
