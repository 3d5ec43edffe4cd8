/*
 * Reads the animation component reference from the Rigidbody2D wired into Rigidbody2DIn and passes
 * it on. A missing body writes a message to errorMessage and fires Error. Otherwise animationOut
 * is filled and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return animation (Animation) property of Rigidbody2D")]
	[VisualLogicBlock("animation", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DanimationGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty input and for any value that is not a
			// Rigidbody2D, so both cases take the Error path.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				animationOut.Value = temp_rigidbody2d.animation;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
