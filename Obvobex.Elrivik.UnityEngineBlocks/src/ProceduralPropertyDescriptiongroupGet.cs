/*
 * Returns the group string of a ProceduralPropertyDescription each time groupOut is read. Null
 * comes back when the input is absent or is not that type.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "group", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return group (String) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptiongroupGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is linked by its name as a string, so this text and the method name must
		/// change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "groupOutOut_onGetValue")]
		public Variable groupOut;
		
		public void groupOutOut_onGetValue(VariableEventArgs args)
		{
			// A null input fails this test, so null is returned without a cast.
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).group;
			}
			else
			{
				args.variableValue = null;
			}
		}
	}
}
