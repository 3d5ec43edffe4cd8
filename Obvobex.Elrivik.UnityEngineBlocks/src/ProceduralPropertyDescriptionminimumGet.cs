/*
 * Returns the minimum value of a ProceduralPropertyDescription each time minimumOut is read. The
 * output is 0f when the input is missing or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "minimum", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return minimum (Single) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionminimumGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The delegate is tied to the handler by name as a string, so the two must stay in step.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "minimumOutOut_onGetValue")]
		public Variable minimumOut;
		
		public void minimumOutOut_onGetValue(VariableEventArgs args)
		{
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).minimum;
			}
			else
			{
				// This fallback 0f looks the same as a real minimum of zero.
				args.variableValue = 0f;
			}
		}
	}
}
