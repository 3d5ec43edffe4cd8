/*
 * Exposes the two GetComponents overloads of a LineRenderer as logic blocks. Each In casts the
 * input to LineRenderer; on failure it writes a message to errorMessage, fires Error and returns
 * with every other output untouched. Otherwise it makes the call, echoes the type input and fires
 * the parameterless trigger. The first block outputs a new Component array, while the second fills
 * a caller-supplied list and passes the same list reference onward.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponents()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
"), Obsolete]
	public class LineRendererGetComponentsDo : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(Type), Name="type" )]
		public Variable typeIn; 
		[Parameter( VariableType.Out, typeof(Type), Name="type" )]
		public Variable typeOut; 
		[Parameter( VariableType.Out, typeof(Component[]), Name="result" )]
		public Variable result; 
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		} 
		
		[EntryTrigger]
		public void In()
		{
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			// The local's static type makes this Unity's overloaded equality, so a destroyed
			// component counts as null too, as does any input of another type, which as turns into
			// null.
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = LineRendererTypedElement.GetComponents((Type)typeIn.Value); 
			typeOut.Value = typeIn.Value; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponents", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponents()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
"), Obsolete]
	public class LineRendererGetComponentsDo1 : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(Type), Name="type" )]
		public Variable typeIn; 
		[Parameter( VariableType.Out, typeof(Type), Name="type" )]
		public Variable typeOut; 
		[Parameter( VariableType.In, typeof(List<Component>), Name="results" )]
		public Variable resultsIn; 
		[Parameter( VariableType.Out, typeof(List<Component>), Name="results" )]
		public Variable resultsOut; 
		public Variable result; 
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		} 
		
		[EntryTrigger]
		public void In()
		{
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Fills the list taken from resultsIn, so resultsIn must hold a List<Component>; the
			// call writes into that list rather than returning a new one.
			LineRendererTypedElement.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value); 
			typeOut.Value = typeIn.Value; 
			// resultsOut gets the same list reference, so downstream blocks see the filled
			// contents and any later change made through either variable.
			resultsOut.Value = resultsIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}
	

}
