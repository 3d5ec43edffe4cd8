/*
 * Returns the step value of a ProceduralPropertyDescription each time stepOut is read. The output
 * falls back to 0f when there is no valid input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "step", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return step (Single) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionstepGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is looked up by this string, so the method name and the text must change
		/// together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "stepOutOut_onGetValue")]
		public Variable stepOut;
		
		public void stepOutOut_onGetValue(VariableEventArgs args)
		{
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).step;
			}
			else
			{
				// This fallback 0f looks the same as a real instance whose step is zero.
				args.variableValue = 0f;
			}
		}
	}
}
