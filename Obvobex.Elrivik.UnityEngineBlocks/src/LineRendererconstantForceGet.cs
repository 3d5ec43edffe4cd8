/*
 * Exposes a LineRenderer's constantForce (ConstantForce) reference as an output value. A null,
 * destroyed or wrong-typed input sets an error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "constantForce", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LineRenderer")]
    [Obsolete]
    public class LineRendererconstantForceGet : LogicBlock
    {
		/// <summary>
		/// Holds the object to read from, and In accepts it only when its Value casts to
		/// LineRenderer.
		/// </summary>
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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
				return;
			}
	
			constantforceOut.Value = objectToFilter.constantForce;
			// The output is assigned before ActivateTrigger is called, so it is already in place
			// when the trigger fires.
			ActivateTrigger();
			
		}
    }
}
