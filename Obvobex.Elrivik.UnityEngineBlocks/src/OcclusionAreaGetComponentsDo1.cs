/*
 * Wraps the overload of Unity's GetComponents that fills a caller-supplied List<Component> instead
 * of returning an array. In validates the OcclusionArea input and fires Error with a message if it
 * is missing. Otherwise it passes the list from resultsIn to Unity, then echoes the type and that
 * list to their outputs. It sets result to the OcclusionArea instance itself and fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.GetComponents()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
	public class OcclusionAreaGetComponentsDo1 : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;

		/// <summary>
		/// This field carries the OcclusionArea instance after a successful call, not a lookup
		/// result.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null from the as cast covers both an empty input and one of another type.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// resultsIn must hold a List<Component> for the cast. The found components end up in
			// that list, so the caller provides the storage.
			OcclusionAreaInValue.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// resultsOut receives the same value that was passed in as the list argument above.
			resultsOut.Value = resultsIn.Value;
			result.Value = OcclusionAreaInValue;

			ActivateTrigger();
		}
	}
}
