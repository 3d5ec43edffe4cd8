/*
 * Exposes Rigidbody2D.WakeUp as a visual logic block. In forces the body out of sleep so that
 * physics simulates it again, then places the body in result so later blocks can act on it. A
 * missing or destroyed body sets Error Message and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("WakeUp", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.WakeUp()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    ///
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.WakeUp()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)

")]
    public class Rigidbody2DWakeUpDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D inst = Rigidbody2DIn.Value as Rigidbody2D;
			if(inst==null){
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Waking an already awake body is harmless, so the block needs no state check first.
			inst.WakeUp();
			
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
