/*
 * Returns the enumOptions array of a ProceduralPropertyDescription each time enumoptionsOut is
 * read. When the input is missing or is another type, the result is null.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "enumOptions", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return enumOptions (String[]) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionenumOptionsGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The string must name the handler method exactly, including its doubled "OutOut"
		/// spelling.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "enumoptionsOutOut_onGetValue")]
		public Variable enumoptionsOut;
		
		public void enumoptionsOutOut_onGetValue(VariableEventArgs args)
		{
			// Testing the type first handles null as well, so the cast cannot throw.
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).enumOptions;
			}
			else
			{
				args.variableValue = null;
			}
		}
	}
}
