/*
 * Sets the body's sleepMode from sleepModeIn and forwards the same body. A null body routes to
 * Error before sleepModeIn is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Sets sleepMode (RigidbodySleepMode2D) property of Rigidbody2D")]
	[VisualLogicBlock("sleepMode", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Set")]
	public class Rigidbody2DsleepModeSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable sleepModeIn;
		public Variable Rigidbody2DOut;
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
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// Unboxing sleepModeIn throws on null or an unrelated boxed type. The exception
				// leaves In before Rigidbody2DOut is set or a trigger fires.
				temp_rigidbody2d.sleepMode = (UnityEngine.RigidbodySleepMode2D)sleepModeIn.Value;
				// The body is forwarded only after the assignment, so downstream blocks read the
				// updated sleepMode.
				Rigidbody2DOut.Value = temp_rigidbody2d;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
