/*
 * Publishes the static ProceduralMaterial.substanceProcessorUsage setting as a value pulled on
 * demand. No material instance or trigger is involved.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("substanceProcessorUsage", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return substanceProcessorUsage (ProceduralProcessorUsage) property of ProceduralMaterial")]
	public class ProceduralMaterialsubstanceProcessorUsageGet : LogicBlock
	{
		/// <summary>
		/// This string names the getter method, so renaming substanceProcessorUsageOut_onGetValue
		/// without updating it breaks the binding.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "substanceProcessorUsageOut_onGetValue")]
		public Variable substanceProcessorUsage;
		
		public void substanceProcessorUsageOut_onGetValue(VariableEventArgs args)
		{
			// Return property value as an output
			args.variableValue = UnityEngine.ProceduralMaterial.substanceProcessorUsage;

		}

		
	}
}
