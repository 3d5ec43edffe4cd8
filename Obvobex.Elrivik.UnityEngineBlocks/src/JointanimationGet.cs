/*
 * When In fires, copies the animation reference of the Joint held in JointIn into animationOut and
 * calls ActivateTrigger without a name; without a usable Joint it writes errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return animation (Animation) property of Joint")]
	[VisualLogicBlock("animation", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointanimationGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		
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

			// An empty value, a non-Joint value and a destroyed Joint all land here, because the
			// as cast and Unity's equality each yield null.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			animationOut.Value = joint.animation; 

			ActivateTrigger();
		}
	}
}
