/*
 * Writes usePrototypeMeshIn into the usePrototypeMesh flag of the DetailPrototype in
 * DetailPrototypeIn and passes the same object on through DetailPrototypeOut, or fires Error when
 * no DetailPrototype is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets usePrototypeMesh (Boolean) property of DetailPrototype
	/// </summary>
	[VisualLogicBlock
	(
		"usePrototypeMesh",
		"UnityEngine/DetailPrototype",
		ParentName = "DetailPrototype Set" 	
	)]
	[VisualLogicBlockDescription
	(
		"Sets usePrototypeMesh (Boolean) property of DetailPrototype"
	)]
	public class DetailPrototypeusePrototypeMeshSet : LogicBlock
	{
		public Variable DetailPrototypeIn;
		public Variable usePrototypeMeshIn;
		public Variable DetailPrototypeOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// usePrototypeMeshIn must hold a boxed bool. A null or other type makes the cast in
			// case 1 throw, which this block does not catch. DetailPrototypeOut receives the same
			// reference, so later blocks see the change.
			switch (DetailPrototypeIn.Value as DetailPrototype != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "DetailPrototype is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				(DetailPrototypeIn.Value as DetailPrototype).usePrototypeMesh = (bool) this.usePrototypeMeshIn.Value;
				this.DetailPrototypeOut.Value = DetailPrototypeIn.Value;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
