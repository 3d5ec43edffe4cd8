/*
 * Stores the renderer reference of the Joint in JointIn in rendererOut when In fires and continues
 * through a nameless ActivateTrigger call; a missing Joint is reported through errorMessage and
 * the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Joint")]
	[VisualLogicBlock("renderer", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointrendererGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		
		/// <summary>
		/// Set only when the Joint check fails; a successful run leaves the previous text in place.
		/// </summary>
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

			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			rendererOut.Value = joint.renderer; 

			ActivateTrigger();
		}
	}
}
