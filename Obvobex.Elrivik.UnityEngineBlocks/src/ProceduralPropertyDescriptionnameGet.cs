/*
 * Reads the name of a ProceduralPropertyDescription on demand, through the get-value callback
 * wired to nameOut rather than an entry trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return name (String) field of ProceduralPropertyDescription")]
	[VisualLogicBlock("name", "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	public class ProceduralPropertyDescriptionnameGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		[Parameter (VariableType.Operational, typeof(String), Name = "name")]
		[ParameterEvents (OnGetValueDelegate = "nameOutOut_onGetValue")]
		public Variable nameOut;

		public void nameOutOut_onGetValue (VariableEventArgs args)
		{
			// The as-cast gives null both for an empty input and for a value of another type, so
			// both cases yield a null name instead of throwing.
			if (ProceduralPropertyDescriptionIn.Value as ProceduralPropertyDescription == null)
			{
				args.variableValue = null;
				return;
			}
			args.variableValue = ((ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).name;
		}
	}
}
