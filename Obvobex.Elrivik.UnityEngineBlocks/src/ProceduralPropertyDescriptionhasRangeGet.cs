/*
 * Returns the hasRange flag of a ProceduralPropertyDescription each time hasrangeOut is read. The
 * output falls back to false when there is no valid input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "hasRange", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return hasRange (Boolean) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionhasRangeGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The delegate name is matched by string, so it has to follow any rename of the handler.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "hasrangeOutOut_onGetValue")]
		public Variable hasrangeOut;
		
		public void hasrangeOutOut_onGetValue(VariableEventArgs args)
		{
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).hasRange;
			}
			else
			{
				// This fallback false looks the same as a real instance whose hasRange is false.
				args.variableValue = false;
			}
		}
	}
}
