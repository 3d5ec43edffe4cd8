/*
 * Wraps Component.GetComponents(Type, List<Component>) for a Tree. After a null check, the call
 * fills the caller-supplied list with the tree's components of the given type. The block then
 * echoes the type and the list to its outputs, hands the same Tree back on result and fires the
 * parameterless trigger. A missing Tree instead sets errorMessage and fires "Error", and none of
 * the other outputs is written.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription(@"Tree.GetComponents()

Input parameters:
 - Tree Instance (Tree)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class TreeGetComponentsDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Tree), Name = "Tree Instance")]
		public Variable TreeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;

		[Parameter(VariableType.Out, typeof(Tree), Name = "Tree")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// "as" gives null for a missing or non-Tree input, and Unity's overloaded == also
			// treats a destroyed Tree as null, so all three cases take the Error branch.
			Tree tree = TreeIn.Value as Tree;

			if (tree == null)
			{
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Results arrive through the supplied list rather than a return value, which is why
			// the list is exposed again on resultsOut.
			tree.GetComponents((Type)typeIn.Value,(List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;

			result.Value = tree;

			ActivateTrigger();
		}
	}
}
