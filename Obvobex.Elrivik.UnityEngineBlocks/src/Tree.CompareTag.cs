/*
 * Wraps Component.CompareTag for a Tree as a logic block: the entry trigger compares the tree's
 * tag with the tag input, stores the Boolean in result, echoes the tag and continues on one of two
 * branches.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription(@"Tree.CompareTag()

Input parameters:
 - Tree Instance (Tree)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class TreeCompareTagDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Both branch names are registered up front. In fires "FALSE" by name on a mismatch
			// and calls the parameterless ActivateTrigger on a match.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a cast, not "as", so there is no null branch: a non-Tree input throws
			// InvalidCastException, and a null Tree throws NullReferenceException at CompareTag.
			Tree tree = (Tree)TreeIn.Value;

			result.Value = tree.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;

			if ((bool)result.Value)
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
