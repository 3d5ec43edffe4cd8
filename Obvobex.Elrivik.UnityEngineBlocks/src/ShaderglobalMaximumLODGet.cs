/*
 * Exposes the static Shader.globalMaximumLOD as an output value. The block has no entry or output
 * triggers; the handler supplies the value when the variable is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("globalMaximumLOD", "UnityEngine/Shader", ParentName = "Shader Get")]
	[VisualLogicBlockDescription("Return globalMaximumLOD (Int32) property of Shader")]
	public class ShaderglobalMaximumLODGet : LogicBlock
	{
		/// <summary>
		/// The handler is named here by string, so renaming globalMaximumLODOut_onGetValue means
		/// changing this attribute as well.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "globalMaximumLODOut_onGetValue")]
		public Variable globalMaximumLOD;

		public void globalMaximumLODOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Shader.globalMaximumLOD;
		}
	}
}
