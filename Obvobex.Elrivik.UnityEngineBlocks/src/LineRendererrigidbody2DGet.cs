/*
 * Copies a LineRenderer input's rigidbody2D (Rigidbody2D) reference into rigidbody2dOut. Null,
 * destroyed or wrong-typed input is routed to an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "rigidbody2D", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of LineRenderer")]
    public class LineRendererrigidbody2DGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				// The message text says NULL even when the input was a non-null object of another
				// type.
				ActivateTrigger("Error");
				return;
			}
	
			// The read happens only after the check, so it always runs on a live LineRenderer.
			rigidbody2dOut.Value = objectToFilter.rigidbody2D;
			ActivateTrigger();
			
		}
    }
}
