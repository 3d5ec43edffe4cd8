/*
 * Reads the componentLabels array of a ProceduralPropertyDescription when componentlabelsOut is
 * read, not when a trigger fires. Any other input, null included, gives null.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "componentLabels", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return componentLabels (String[]) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptioncomponentLabelsGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is bound by its name as a string, so the doubled "OutOut" spelling has to
		/// match the method exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "componentlabelsOutOut_onGetValue")]
		public Variable componentlabelsOut;
		
		public void componentlabelsOutOut_onGetValue(VariableEventArgs args)
		{
			// The is test is false for null, so the cast below runs only on a real instance.
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).componentLabels;
			}
			else
			{
				args.variableValue = null;
			}
		}
	}
}
