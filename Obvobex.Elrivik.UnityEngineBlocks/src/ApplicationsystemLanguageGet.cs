/*
 * Exposes Unity's Application.systemLanguage, a SystemLanguage enum value, as an output filled by
 * the get handler on each request.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("systemLanguage", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return systemLanguage (SystemLanguage) property of Application")]
	public class ApplicationsystemLanguageGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "systemLanguageOut_onGetValue")]
		public Variable systemLanguage;

		/// <summary>
		/// The handler writes into args rather than the variable, so nothing is stored between
		/// reads.
		/// </summary>
		public void systemLanguageOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.systemLanguage;
		}
	}
}
