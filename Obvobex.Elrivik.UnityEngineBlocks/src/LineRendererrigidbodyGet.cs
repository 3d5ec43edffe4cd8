/*
 * Reads the rigidbody (Rigidbody) reference of a LineRenderer input into rigidbodyOut. When the
 * input is missing, destroyed or not a LineRenderer, it fills errorMessage and fires the Error
 * trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "rigidbody", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of LineRenderer")]
    [Obsolete]
    public class LineRendererrigidbodyGet : LogicBlock
    {
		/// <summary>
		/// Read once per In call, and its Value must be a LineRenderer for the success path.
		/// </summary>
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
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
				ActivateTrigger("Error");
				// Returning here leaves rigidbodyOut unchanged.
				return;
			}
	
			rigidbodyOut.Value = objectToFilter.rigidbody;
			ActivateTrigger();
			
		}
    }
}
