/*
 * When In fires, puts the light reference of the Joint in JointIn into lightOut and calls
 * ActivateTrigger without a name; an empty, non-Joint or destroyed input instead sets errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return light (Light) property of Joint")]
	[VisualLogicBlock("light", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointlightGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(Light), Name = "light")]
		public Variable lightOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the two named outputs before any In call can fire them.
		/// </summary>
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
			lightOut.Value = joint.light; 

			ActivateTrigger();
		}
	}
}
