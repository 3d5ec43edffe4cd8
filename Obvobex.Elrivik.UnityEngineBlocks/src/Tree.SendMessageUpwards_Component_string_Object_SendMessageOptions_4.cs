/*
 * The fullest SendMessageUpwards overload for a Tree: method name, one argument and
 * SendMessageOptions. It calls the method on the tree's GameObject and its ancestors, then copies
 * every input to its matching output and returns the tree on result. A null, destroyed or non-Tree
 * input sets errorMessage and fires "Error" instead, skipping the call.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TreeSendMessageUpwardsDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Tree), Name = "Tree Instance")]
		public Variable TreeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// Holds a boxed SendMessageOptions. RequireReceiver makes Unity log an error when no
		/// receiver has the method, and DontRequireReceiver suppresses that.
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

			// Unboxing optionsIn fails on null with NullReferenceException and on a mismatched
			// boxed type with InvalidCastException. These are thrown before any message is sent
			// and are not routed to Error.
			tree.SendMessageUpwards((string)methodNameIn.Value,valueIn.Value,(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// The options are echoed even though the call does not change them, keeping the output
			// set parallel to the inputs.
			optionsOut.Value = optionsIn.Value;

			result.Value = tree;

			ActivateTrigger();
		}
	}
}
