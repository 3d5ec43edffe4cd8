/*
 * Wraps Cloth.CompareTag as a branching logic block. In compares the tag of the Cloth's GameObject
 * with the tag input, stores the boolean in result, echoes the tag to its output, and fires one of
 * two triggers depending on the answer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("CompareTag",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.CompareTag()

Input parameters:
 - Cloth Instance (Cloth)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class ClothCompareTagDo: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = @"tag")]
		public Variable  tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"tag")]
		public Variable  tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = @"result")]
		public Variable  result;

		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger(@"TRUE");
		    RegisterOutputTrigger(@"FALSE");
		}
		[EntryTrigger]
		public void In()
		{
		    // Unlike the other Cloth blocks, this one has no null check or Error trigger: a
		    // non-Cloth value makes this cast throw, and a null one throws at CompareTag.
		    var cloth = (UnityEngine.Cloth)ClothIn.Value;
		
		    result.Value = cloth.CompareTag(
		                (string )tagIn.Value);
			tagOut.Value=tagIn.Value;
		    // result is read back and unboxed to pick the branch: true fires the parameterless
		    // trigger and false fires FALSE.
		    if ((bool)result.Value)
		    {
		    	ActivateTrigger();
		    }
		    else
		    {
		    	ActivateTrigger(@"FALSE");
		    }
		}
	}

}
