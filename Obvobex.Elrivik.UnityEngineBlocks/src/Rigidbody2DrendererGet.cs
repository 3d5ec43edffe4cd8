/*
 * Copies the renderer reference from the incoming Rigidbody2D to rendererOut. Error handling
 * matches the sibling Get blocks: an errorMessage text, then the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("renderer", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Rigidbody2D")]
	public class Rigidbody2DrendererGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// Reading Value once into a local means one read of the input port per call.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// No check is made on the renderer itself. A body without one still takes the
				// success path, with whatever the property returns.
				rendererOut.Value = temp_rigidbody2d.renderer;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
