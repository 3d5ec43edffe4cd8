/*
 * Reads the rigidbody2D property that Tree inherits and passes it on. On In a missing, destroyed
 * or wrongly typed Tree sets the error message and fires Error. Otherwise the property value goes
 * to rigidbody2dOut and the plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Tree")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Tree", ParentName= "[Inherited] Tree Get")]
	public class Treerigidbody2DGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Obvobex.Elrivik.Runtime.Variable rigidbody2dOut;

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
			// Unity's overloaded != applies because Tree derives from UnityEngine.Object, so a
			// destroyed Tree fails this check just like an empty or non-Tree input.
			if (!(tree != null))
			{
				errorMessage.Value = "Tree is NULL";
				hasError = true;
				this.ActivateTrigger("Error");
				return;
			}
			if (!hasError)
			{
				// The property value is copied as it is read, even when it is null, and is written
				// before the trigger fires.
				rigidbody2dOut.Value = tree.rigidbody2D;
				this.ActivateTrigger();
			}
		}
	}

}
