/*
 * Passes the guiText reference of the incoming Rigidbody2D to guitextOut. It reports a null body
 * through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Rigidbody2D")]
	[VisualLogicBlock("guiText", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DguiTextGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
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
			// Rigidbody2DIn is read once into a local. All later checks and reads use that local
			// rather than the Variable.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// A null guiText reference is not treated as an error. It still goes to
				// guitextOut, and the success trigger fires.
				guitextOut.Value = temp_rigidbody2d.guiText;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
