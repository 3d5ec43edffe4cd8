/*
 * Calls SendMessageUpwards on a Tree with a method name and SendMessageOptions but no argument, so
 * the receiving method on the tree's GameObject or an ancestor is called without a value. The
 * block echoes both inputs, returns the tree on result and fires the parameterless trigger. A
 * null, destroyed or non-Tree input writes errorMessage and fires "Error".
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TreeSendMessageUpwardsDo3 : LogicBlock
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
		/// Use DontRequireReceiver when it is acceptable for no object in the chain to handle the
		/// message; RequireReceiver logs an error in that case.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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

			// The options value is unboxed, so a null options input throws NullReferenceException
			// here instead of reaching the Error trigger.
			tree.SendMessageUpwards((string)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			// The same Tree instance is returned, not a new one.
			result.Value = tree;

			ActivateTrigger();
		}
	}
}
