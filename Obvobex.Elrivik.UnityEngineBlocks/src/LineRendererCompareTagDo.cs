/*
 * Wraps CompareTag on a LineRenderer as a logic block: In reads the instance and tag from input
 * variables, writes the boolean into result, copies the tag to tagOut, then fires the FALSE output
 * on a mismatch and the parameterless trigger on a match.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"LineRenderer.CompareTag()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
"), Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererCompareTagDo : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(string), Name="tag" )]
		public Variable tagIn; 
		[Parameter( VariableType.Out, typeof(string), Name="tag" )]
		public Variable tagOut; 
		[Parameter( VariableType.Out, typeof(bool), Name="result" )]
		public Variable result; 
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		} 
		
		[EntryTrigger]
		public void In()
		{
		 
			// A hard cast, unlike the as-casts in the sibling blocks: an input of another type
			// throws InvalidCastException here instead of being routed to an output.
			UnityEngine.LineRenderer LineRendererTypedElement = (LineRenderer)LineRendererIn.Value; 
			result.Value = LineRendererTypedElement.CompareTag((string)tagIn.Value); 
			tagOut.Value = tagIn.Value; 
			if ( (bool)result.Value )
			{
			ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
