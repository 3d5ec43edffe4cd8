/*
 * Writes the Boolean input into the enabled flag of the LineRenderer on the input pin and forwards
 * the renderer through LineRendererOut. A null or wrong-typed renderer input fires "Error" with a
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Sets enabled (Boolean) property of LineRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]	
	public class LineRendererenabledSet : LogicBlock {
		public Variable LineRendererIn;
		[Parameter(VariableType.InputPin, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;
		public Variable LineRendererOut;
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
				// The unboxing cast throws when enabledIn is null, so the renderer is left
				// unchanged and no trigger fires.
				lr.enabled = (bool)enabledIn.Value;
				// The output holds the same reference as the input, so downstream blocks see the
				// changed flag.
				LineRendererOut.Value = lr;
				base.ActivateTrigger();
				return;
			}
		}
}
}
