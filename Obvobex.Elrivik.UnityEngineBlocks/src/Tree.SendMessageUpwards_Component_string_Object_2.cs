/*
 * Forwards a method name and one argument through SendMessageUpwards on a Tree, reaching the
 * tree's GameObject and its ancestors. The flow is a null check, the call, echoes of both inputs,
 * then the same Tree on result before the parameterless trigger fires. A null, destroyed or
 * non-Tree input sets errorMessage and fires "Error" without touching the other outputs.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class TreeSendMessageUpwardsDo1 : LogicBlock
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
		/// Typed object, so any value, including null, is passed straight to the receiving method
		/// without a cast.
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

			// Only methodName is cast; a null name passes the string cast unchanged, and any other
			// non-string value throws InvalidCastException.
			tree.SendMessageUpwards((string)methodNameIn.Value,valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			// All outputs are assigned before the trigger so they hold this run's values when the
			// flow moves on.
			result.Value = tree;

			ActivateTrigger();
		}
	}
}
