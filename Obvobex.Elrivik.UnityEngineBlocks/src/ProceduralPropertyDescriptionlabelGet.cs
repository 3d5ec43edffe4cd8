/*
 * Returns the label string of a ProceduralPropertyDescription each time labelOut is read. It gives
 * null when the input is missing or is not that type.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "label", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return label (String) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionlabelGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is found by this string name, so a rename must be repeated here.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "labelOutOut_onGetValue")]
		public Variable labelOut;
		
		public void labelOutOut_onGetValue(VariableEventArgs args)
		{
			// The is test rejects null before any cast is tried.
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).label;
			}
			else
			{
				args.variableValue = null;
			}
		}
	}
}
