/*
 * Wraps the overload of Cloth.GetComponents that fills a caller-supplied list. In takes the Cloth
 * instance, a System.Type and a List<Component> from its inputs and has Unity collect the
 * components of that type on the Cloth's GameObject into that list. It then passes the type and
 * the same list object to the outputs and stores the Cloth in result. A null or non-Cloth instance
 * writes the error message and fires Error without touching the list.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.GetComponents()

Input parameters:
 - Cloth Instance (Cloth)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	[VisualLogicBlock("GetComponents",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	public class ClothGetComponentsDo1: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = @"type")]
		public Variable  typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = @"type")]
		public Variable  typeOut;
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = @"results")]
		public Variable  resultsIn;
		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = @"results")]
		public Variable  resultsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger(@"Exit");
		    RegisterOutputTrigger(@"Error");
		}
		[EntryTrigger]
		public void In()
		{
		    var cloth = ClothIn.Value as UnityEngine.Cloth;
		    if (cloth == null)
		    {
		    	errorMessage.Value = "Cloth Instance is NULL";
		    	ActivateTrigger(@"Error");
		        return;
		    }
		
		    // This overload returns nothing. Unity writes its matches into the list held by
		    // resultsIn, so the graph must supply that list, and each cast throws if its value has
		    // another type.
		    cloth.GetComponents(
		                (System.Type )typeIn.Value,(System.Collections.Generic.List<UnityEngine.Component> )resultsIn.Value);
			typeOut.Value=typeIn.Value;
			// resultsOut ends up referring to the very list that was passed in, so the input and
			// output share one list instance.
			resultsOut.Value=resultsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
