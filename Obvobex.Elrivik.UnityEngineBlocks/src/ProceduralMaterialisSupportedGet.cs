/*
 * Exposes the static ProceduralMaterial.isSupported flag as a value pulled on demand through a
 * get-value delegate. There is no entry trigger and no material input.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isSupported", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return isSupported (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisSupportedGet : LogicBlock
	{
		/// <summary>
		/// The delegate is bound by this string, so it must match the name of the method below
		/// exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "isSupportedOut_onGetValue")]
		public Variable isSupported;
		
		public void isSupportedOut_onGetValue(VariableEventArgs args)
		{
			// Return property value as an output
			args.variableValue = UnityEngine.ProceduralMaterial.isSupported;

		}

		
	}
}
