/*
 * Exposes the hingeJoint (HingeJoint) property of the SpriteRenderer in SpriteRendererIn. In tests
 * the input once, then reads the property into hingejointOut and fires the parameterless trigger,
 * or falls through to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of SpriteRenderer")]
	[VisualLogicBlock ("hingeJoint", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRendererhingeJointGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut = null;

		[Parameter (VariableType.SecondaryOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}	
		
		[EntryTrigger]
		public void In()
		{				
			// Unity's overloaded equality counts a destroyed SpriteRenderer as null, so a renderer
			// removed after the graph was wired also fails here.
			if( (SpriteRendererIn.Value as SpriteRenderer) == null )
			{
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				hingejointOut.Value = (SpriteRendererIn.Value as SpriteRenderer).hingeJoint;
				
				ActivateTrigger ();
			}
		}
	}
}
