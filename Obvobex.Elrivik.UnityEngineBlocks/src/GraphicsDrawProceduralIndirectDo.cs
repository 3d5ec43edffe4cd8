/*
 * Wraps Graphics.DrawProceduralIndirect as a block: In unboxes topology and argsOffset, casts
 * bufferWithArgs to ComputeBuffer, issues the draw, then forwards all three inputs to their
 * outputs before firing the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawProceduralIndirect", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawProceduralIndirect()\r\n\r\nInput parameters:\r\n - topology (MeshTopology)\r\n - bufferWithArgs (ComputeBuffer)\r\n - argsOffset (Int32)\r\n\r\nOutput parameters:\r\n - topology (MeshTopology)\r\n - bufferWithArgs (ComputeBuffer)\r\n - argsOffset (Int32)\r\n")]
	public class GraphicsDrawProceduralIndirectDo : LogicBlock {
		
		public Variable topologyIn;
		public Variable topologyOut;
		public Variable bufferWithArgsIn;
		public Variable bufferWithArgsOut;
		public Variable argsOffsetIn;
		public Variable argsOffsetOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The ComputeBuffer cast is a reference conversion, so a null Value passes through as
			// null, whereas a null topology or argsOffset throws on unboxing.
			Graphics.DrawProceduralIndirect((MeshTopology)topologyIn.Value, (ComputeBuffer)bufferWithArgsIn.Value, (Int32)argsOffsetIn.Value);
			topologyOut.Value = topologyIn.Value;
			bufferWithArgsOut.Value = bufferWithArgsIn.Value;
			argsOffsetOut.Value = argsOffsetIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			// Always true, matching the ActivateCustomTriggers call in In.
			return true;
		}

	}
}
