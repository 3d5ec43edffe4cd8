/*
 * Reads the rigidbody property that Tree inherits, in a block class that carries System.Obsolete.
 * On In a missing, destroyed or wrongly typed Tree sets the error message and fires Error.
 * Otherwise the property value goes to rigidbodyOut and the plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Tree")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody", "UnityEngine/Tree", ParentName= "[Inherited] Tree Get")]
	public class TreerigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Tree), Name = "Tree")]
		public Obvobex.Elrivik.Runtime.Variable TreeIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;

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
			// The as cast makes a non-Tree input null, and Unity's overloaded != also treats a
			// destroyed Tree as null, so all three cases take the Error path.
			if (!(tree != null))
			{
				errorMessage.Value = "Tree is NULL";
				hasError = true;
				this.ActivateTrigger("Error");
				return;
			}
			if (!hasError)
			{
				// The value is copied as read, null included, before the trigger fires, so the
				// next block sees it.
				rigidbodyOut.Value = tree.rigidbody;
				this.ActivateTrigger();
			}
		}
	}

}
