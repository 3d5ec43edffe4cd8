/*
 * Reads the guiTexture reference of the Joint in JointIn into guitextureOut on each In call and
 * calls ActivateTrigger without a name; with no usable Joint it reports through errorMessage and
 * the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Joint")]
	[VisualLogicBlock("guiTexture", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointguiTextureGet : LogicBlock
	{
		/// <summary>
		/// In accepts any value here and lets the as cast reject non-Joint ones.
		/// </summary>
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		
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
			guitextureOut.Value = joint.guiTexture; 

			ActivateTrigger();
		}
	}
}
