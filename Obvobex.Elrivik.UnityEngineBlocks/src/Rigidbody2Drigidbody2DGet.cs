/*
 * Reads the rigidbody2D property of an incoming Rigidbody2D into rigidbody2dOut. Unlike most of
 * the inherited Get blocks here, it carries no Obsolete attribute and needs no System using.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Rigidbody2D")]
	public class Rigidbody2Drigidbody2DGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
			// A null or wrongly typed input becomes null here, and the Error trigger fires with
			// "Rigidbody2D is NULL".
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The value is stored as returned. This block does no comparison against the input
				// body.
				rigidbody2dOut.Value = temp_rigidbody2d.rigidbody2D;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
