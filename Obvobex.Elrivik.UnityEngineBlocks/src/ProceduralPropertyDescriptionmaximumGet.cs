/*
 * Returns the maximum value of a ProceduralPropertyDescription each time maximumOut is read. The
 * output falls back to 0f when there is no valid input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "maximum", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return maximum (Single) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionmaximumGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is bound by its string name, so this text must match the method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "maximumOutOut_onGetValue")]
		public Variable maximumOut;
		
		public void maximumOutOut_onGetValue(VariableEventArgs args)
		{
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).maximum;
			}
			else
			{
				// This fallback 0f looks the same as a real maximum of zero.
				args.variableValue = 0f;
			}
		}
	}
}
