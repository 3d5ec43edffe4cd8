/*
 * When In fires, stores the guiText reference of the Joint in JointIn in guitextOut and calls
 * ActivateTrigger without a name; a null or non-Joint input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Joint")]
	[VisualLogicBlock("guiText", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointguiTextGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		
		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds any earlier
		/// message.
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
			guitextOut.Value = joint.guiText; 

			ActivateTrigger();
		}
	}
}
