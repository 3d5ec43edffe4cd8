/*
 * Reads the data ScriptableObject of a Tree component. On In a missing, destroyed or wrongly typed
 * Tree sets the error message and fires Error. Otherwise tree.data is copied to dataOut and the
 * plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return data (ScriptableObject) property of Tree")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("data", "UnityEngine/Tree", ParentName= "Tree Get")]
	public class TreedataGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ScriptableObject), Name = "data")]
		public Obvobex.Elrivik.Runtime.Variable dataOut;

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
			// The as cast gives null for an empty input and for any value that is not a Tree.
			Tree tree = TreeIn.Value as Tree;
			// Tree derives from UnityEngine.Object, so this comparison uses Unity's overloaded !=
			// and treats a destroyed Tree as null as well as a missing reference.
			if (!(tree != null))
			{
				errorMessage.Value = "Tree is NULL";
				hasError = true;
				this.ActivateTrigger("Error");
				return;
			}
			if (!hasError)
			{
				// dataOut is written before the trigger fires, so the next block reads this call's
				// value.
				dataOut.Value = tree.data;
				this.ActivateTrigger();
			}
		}
	}

}
