/*
 * Exposes Animator.GetLayerName as a block. In takes an Animator and a layer index, writes the
 * layer's name as a string and echoes the index, then fires the default trigger. A null Animator
 * sets Error Message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.GetLayerName()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (String)
	/// </summary>
	[VisualLogicBlock("GetLayerName", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetLayerName()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (String)
")]
	public class AnimatorGetLayerNameDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable layerIndexIn;
		public Variable layerIndexOut;
		/// <summary>
		/// Unlike the bare result fields in the other query blocks, this one is declared as a
		/// string data parameter named result.
		/// </summary>
		[Parameter(VariableType.Data, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;

			if(animator == null)
			{
				// This text is the only error detail the block produces, and it is written before
				// Error fires so that handlers can read it.
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = animator.GetLayerName((int)(layerIndexIn.Value));
			
			layerIndexOut.Value = layerIndexIn.Value;
			
			ActivateTrigger();
		}
	}
}
