/*
 * Reads the useWorldSpace flag of the LineRenderer on the input pin into useworldspaceOut. A null
 * or wrong-typed input sets the error text and fires "Error"; a valid renderer has its flag copied
 * out before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return useWorldSpace (Boolean) property of LineRenderer")]
	[VisualLogicBlock("useWorldSpace", "UnityEngine/LineRenderer", ParentName = "LineRenderer Get")]	
	public class LineRendereruseWorldSpaceGet : LogicBlock {
		public Variable LineRendererIn;
		public Variable useworldspaceOut;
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
				// True means the line's positions are taken as world coordinates; false means they
				// are relative to the renderer's own transform.
				this.useworldspaceOut.Value = lr.useWorldSpace;
				base.ActivateTrigger();
				return;
			}
		}
}
}
