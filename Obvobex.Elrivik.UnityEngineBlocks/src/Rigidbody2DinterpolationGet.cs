/*
 * Reads the RigidbodyInterpolation2D setting from a Rigidbody2D into interpolationOut. Its Set
 * counterpart writes the same property. Both share the same null check and the same Error
 * reporting.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return interpolation (RigidbodyInterpolation2D) property of Rigidbody2D")]
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Get")]
	public class Rigidbody2DinterpolationGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable interpolationOut;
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
			// Only the Error path touches errorMessage. A successful run leaves whatever text an
			// earlier failed run left there.
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The enum value is stored, not a link to the body. Changing interpolation later
				// does not update this output.
				interpolationOut.Value = temp_rigidbody2d.interpolation;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
