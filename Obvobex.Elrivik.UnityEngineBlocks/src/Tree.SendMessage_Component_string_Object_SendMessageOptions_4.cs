/*
 * The fullest SendMessage overload for a Tree: method name, one argument and SendMessageOptions,
 * delivered to the MonoBehaviours on the tree's own GameObject only. The block checks the tree,
 * makes the call, copies all three inputs to their outputs, returns the tree on result and fires
 * the parameterless trigger. A null, destroyed or non-Tree input sets errorMessage and fires
 * "Error", so no message is sent.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TreeSendMessageDo : LogicBlock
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
		/// Holds a boxed SendMessageOptions. RequireReceiver logs an error when nothing on the
		/// GameObject has the method, and DontRequireReceiver stays silent.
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

			// Unboxing optionsIn throws NullReferenceException on null and InvalidCastException on
			// a different boxed type. Both are raised before the send and are not routed to Error.
			tree.SendMessage((string)methodNameIn.Value,valueIn.Value,(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// The options are echoed unchanged, so the output set mirrors the inputs.
			optionsOut.Value = optionsIn.Value;

			result.Value = tree;

			ActivateTrigger();
		}
	}
}
