/*
 * Reads the enabled flag of the LineRenderer on the input pin into a Boolean output pin. When no
 * renderer is present, it sets the error text and fires "Error"; otherwise it fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return enabled (Boolean) property of LineRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]	
	public class LineRendererenabledGet : LogicBlock {
		public Variable LineRendererIn;
		[Parameter(VariableType.OutputPin, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledOut;
        [Parameter(VariableType.OutputPin, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

		public override void OnInitializeDefaultData() {
    		base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			LineRenderer lr = LineRendererIn.Value as LineRenderer;

			// Unity overloads != for its objects, so a destroyed renderer also counts as null here
			// and is routed to "Error".
			bool isLineRendererNotNull = lr != null;

			if (isLineRendererNotNull == false) {
				this.errorMessage.Value = "LineRenderer is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (isLineRendererNotNull) {
				this.enabledOut.Value = lr.enabled;
				base.ActivateTrigger();
				return;
			}
		}
}
}
