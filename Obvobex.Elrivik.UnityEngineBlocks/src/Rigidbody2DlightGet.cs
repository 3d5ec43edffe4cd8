/*
 * Reads the light reference of a Rigidbody2D into lightOut. A null body writes errorMessage and
 * fires Error, and a non-null one fires the no-name trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return light (Light) property of Rigidbody2D")]
	[VisualLogicBlock("light", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DlightGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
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
			// Any value that is not a Rigidbody2D, not only null, casts to null and ends on the
			// Error path.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// lightOut gets exactly what the property returns, and a null result still counts
				// as success.
				lightOut.Value = temp_rigidbody2d.light;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
