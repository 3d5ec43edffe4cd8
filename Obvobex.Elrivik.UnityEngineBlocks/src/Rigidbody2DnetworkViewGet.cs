/*
 * Publishes the networkView reference of the Rigidbody2D given on Rigidbody2DIn. Null input is
 * routed to Error with a fixed message. Success fills networkviewOut, then fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Rigidbody2D")]
	[VisualLogicBlock("networkView", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DnetworkViewGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			// The != here is UnityEngine.Object's overload, so destroyed bodies count as null too.
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The output is set before ActivateTrigger so that downstream reads during that
				// trigger see this call's value.
				networkviewOut.Value = temp_rigidbody2d.networkView;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
