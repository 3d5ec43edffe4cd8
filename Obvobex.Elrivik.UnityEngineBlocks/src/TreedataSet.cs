/*
 * Assigns a ScriptableObject to the data property of a Tree component and passes the Tree on. On
 * In a missing, destroyed or wrongly typed Tree sets the error message, fires Error and leaves
 * every Tree untouched. Otherwise data is written, the Tree goes out through TreeOut and the plain
 * trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets data (ScriptableObject) property of Tree")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("data", "UnityEngine/Tree", ParentName= "Tree Set")]
	public class TreedataSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.ScriptableObject), Name = "data")]
		public Obvobex.Elrivik.Runtime.Variable dataIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeOut;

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
			// Tree is a UnityEngine.Object, so Unity's overloaded != counts a destroyed Tree as
			// null too, not only a missing reference.
			if (!(tree != null))
			{
				errorMessage.Value = "Tree is NULL";
				hasError = true;
				this.ActivateTrigger("Error");
				return;
			}
			if (!hasError)
			{
				// This is a direct cast: a null data input is assigned as null, while a value that
				// is not a ScriptableObject throws InvalidCastException before TreeOut or any
				// trigger is set.
				tree.data = (UnityEngine.ScriptableObject)dataIn.Value;
				// TreeOut receives the same Tree that was just changed, so later blocks see the
				// new data.
				TreeOut.Value = tree;
				this.ActivateTrigger();
			}
		}
	}

}
