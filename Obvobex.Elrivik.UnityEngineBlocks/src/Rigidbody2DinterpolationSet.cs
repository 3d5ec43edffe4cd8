/*
 * Assigns interpolationIn to the interpolation property of the incoming Rigidbody2D and forwards
 * the body. A null body fires Error and leaves every input unread except Rigidbody2DIn.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Sets interpolation (RigidbodyInterpolation2D) property of Rigidbody2D")]
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Set")]
	public class Rigidbody2DinterpolationSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable interpolationIn;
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
				// The cast unboxes interpolationIn. A null or mismatched value throws before
				// Rigidbody2DOut is written or any trigger fires.
				temp_rigidbody2d.interpolation = (UnityEngine.RigidbodyInterpolation2D)interpolationIn.Value;
				// The body goes on only after the property is set, so downstream blocks see the
				// new interpolation.
				Rigidbody2DOut.Value = temp_rigidbody2d;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
