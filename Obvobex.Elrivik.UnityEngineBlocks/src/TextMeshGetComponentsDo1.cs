/*
 * Exposes the list-filling GetComponents(Type, List<Component>) overload of a TextMesh as a graph
 * block. The caller supplies the list in resultsIn, and In passes that same list object on through
 * resultsOut after Unity fills it. A missing or non-TextMesh instance sets errorMessage and fires
 * "Error" before any output is written. On success typeOut gets the type input and result gets the
 * TextMesh itself.
 */
using System;
using Obvobex.Elrivik.Runtime;
using System.Collections.Generic;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( @"TextMesh.GetComponents()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	public class TextMeshGetComponentsDo1 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Unlike the fields above, this one has no Parameter attribute. In stores the TextMesh
		/// instance in it.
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
			UnityEngine.TextMesh Instance=(TextMeshIn.Value as UnityEngine.TextMesh);
			if(Instance==null)
			{
				errorMessage.Value="TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity writes the found components into the given list and returns nothing, so
			// callers see the result only through that list reference.
			Instance.GetComponents(typeIn.Value as System.Type, resultsIn.Value as List<UnityEngine.Component>);
			typeOut.Value = typeIn.Value;
			// This hands on the reference from resultsIn, not a copy, so both variables point to
			// the same filled list.
			this.resultsOut.Value = resultsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
