/*
 * Calls SendMessageUpwards with just a method name on a Tree, so Unity looks for that method on
 * the tree's GameObject and each of its ancestors, with the default SendMessageOptions. Before the
 * trigger fires, the block echoes the name and returns the same tree on result. A null or
 * destroyed Tree sets errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription(@"Tree.SendMessageUpwards()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class TreeSendMessageUpwardsDo2 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Tree), Name = "Tree Instance")]
		public Variable TreeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			// A non-Tree input also becomes null here and takes the Error branch.
			Tree tree = TreeIn.Value as Tree;

			if (tree == null)
			{
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			tree.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			// Passing the tree back lets a later block chain another call on the same instance.
			result.Value = tree;

			ActivateTrigger();
		}
	}
}
