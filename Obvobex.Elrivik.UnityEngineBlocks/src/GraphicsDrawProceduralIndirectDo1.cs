/*
 * Two-input variant of the indirect procedural draw: In casts topology and bufferWithArgs, calls
 * Graphics.DrawProceduralIndirect without an offset, and mirrors both values to the outputs before
 * firing the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Graphics.DrawProceduralIndirect()\r\n\r\nInput parameters:\r\n - topology (MeshTopology)\r\n - bufferWithArgs (ComputeBuffer)\r\n\r\nOutput parameters:\r\n - topology (MeshTopology)\r\n - bufferWithArgs (ComputeBuffer)\r\n")]
	[VisualLogicBlock("DrawProceduralIndirect", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawProceduralIndirectDo1 : LogicBlock {
		
		public Variable topologyIn;
		public Variable topologyOut;
		public Variable bufferWithArgsIn;
		public Variable bufferWithArgsOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// If this call throws, the output copies and triggers below are skipped, so the
			// outputs keep whatever values they held before.
			Graphics.DrawProceduralIndirect((MeshTopology)topologyIn.Value, (ComputeBuffer)bufferWithArgsIn.Value);
			topologyOut.Value = topologyIn.Value;
			bufferWithArgsOut.Value = bufferWithArgsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
