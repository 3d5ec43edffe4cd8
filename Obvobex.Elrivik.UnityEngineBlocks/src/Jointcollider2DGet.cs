/*
 * Gives back the collider2D reference of the Joint in JointIn through collider2dOut each time In
 * fires, then calls ActivateTrigger without a name; with no Joint it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Joint")]
	[VisualLogicBlock("collider2D", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	public  class Jointcollider2DGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Validate links
			Joint joint = JointIn.Value as Joint;

			// The as cast turns wrongly typed input into null, so that case also gets this
			// message.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			collider2dOut.Value = joint.collider2D; 

			ActivateTrigger();
		}
	}
}
