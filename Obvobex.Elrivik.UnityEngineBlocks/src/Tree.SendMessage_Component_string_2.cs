/*
 * Calls SendMessage with only a method name on a Tree. Unity invokes that method on the
 * MonoBehaviours of the tree's own GameObject, without going up the hierarchy, and uses the
 * default options. The name is echoed, and the tree is returned on result before the parameterless
 * trigger fires. A null, destroyed or non-Tree input sets errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription(@"Tree.SendMessage()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class TreeSendMessageDo2 : LogicBlock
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
			// Unity's == on UnityEngine.Object means a destroyed Tree counts as null in the check
			// below.
			Tree tree = TreeIn.Value as Tree;

			if (tree == null)
			{
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The receiving method gets no argument in this overload.
			tree.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			result.Value = tree;

			ActivateTrigger();
		}
	}
}
