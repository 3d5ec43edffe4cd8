/*
 * Sends a method name plus one argument through SendMessage to the MonoBehaviours on a Tree's own
 * GameObject. After the null check, the call runs, both inputs are copied to their outputs and the
 * tree is placed on result before the parameterless trigger fires. A null, destroyed or non-Tree
 * input sets errorMessage and takes the "Error" branch without sending anything.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class TreeSendMessageDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Tree), Name = "Tree Instance")]
		public Variable TreeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Any object, or null, is passed through uncast as the single argument of the receiving
		/// method.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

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
			Tree tree = TreeIn.Value as Tree;

			if (tree == null)
			{
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only methodName is cast, so a non-string name throws InvalidCastException, which
			// does not go to the Error branch.
			tree.SendMessage((string)methodNameIn.Value,valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			// Outputs are set before the trigger so later blocks read this run's values.
			result.Value = tree;

			ActivateTrigger();
		}
	}
}
