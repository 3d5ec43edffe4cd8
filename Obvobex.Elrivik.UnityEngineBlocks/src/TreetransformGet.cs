/*
 * Reads the transform property that Tree inherits, in a block class that carries System.Obsolete.
 * On In a missing, destroyed or wrongly typed Tree sets the error message and fires Error.
 * Otherwise the Transform goes to transformOut and the plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return transform (Transform) property of Tree")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("transform", "UnityEngine/Tree", ParentName= "[Inherited] Tree Get")]
	public class TreetransformGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Obvobex.Elrivik.Runtime.Variable transformOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			Boolean hasError = false;
			Tree tree = TreeIn.Value as Tree;
			// An empty input, a non-Tree value and a destroyed Tree all fail this check: the first
			// two through the as cast, the last through Unity's overloaded != on
			// UnityEngine.Object.
			if (!(tree != null))
			{
				errorMessage.Value = "Tree is NULL";
				hasError = true;
				this.ActivateTrigger("Error");
				return;
			}
			if (!hasError)
			{
				// transformOut is written before the trigger fires, so blocks started by it read
				// this Tree's Transform.
				transformOut.Value = tree.transform;
				this.ActivateTrigger();
			}
		}
	}

}
