/*
 * Reads the body's sleepMode, a RigidbodySleepMode2D value, into sleepmodeOut. A null body writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return sleepMode (RigidbodySleepMode2D) property of Rigidbody2D")]
	[VisualLogicBlock("sleepMode", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Get")]
	public class Rigidbody2DsleepModeGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable sleepmodeOut;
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
			// The as cast also maps wrongly typed input to null, so that input takes the Error
			// branch too.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The stored enum is a copy. Later sleepMode changes appear only after In runs
				// again.
				sleepmodeOut.Value = temp_rigidbody2d.sleepMode;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
