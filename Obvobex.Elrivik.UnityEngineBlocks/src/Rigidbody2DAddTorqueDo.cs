/*
 * Exposes Rigidbody2D.AddTorque with an explicit ForceMode2D as a visual logic block. In reads a
 * scalar torque and a mode, spins the body, then passes torque and mode through to the outputs and
 * stores the body in result. A missing or destroyed body sets Error Message and fires Error with
 * no torque applied.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("AddTorque", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.AddTorque()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - torque (Single)
    /// - mode (ForceMode2D)
    ///
    ///Output parameters:
    /// - torque (Single)
    /// - mode (ForceMode2D)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddTorque()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - torque (Single)
 - mode (ForceMode2D)

Output parameters:
 - torque (Single)
 - mode (ForceMode2D)
")]
    public class Rigidbody2DAddTorqueDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable torqueIn;
		public Variable torqueOut;
		public Variable modeIn;
		public Variable modeOut;
		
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

			// (float) unboxes, so the variable must hold a boxed float; a boxed int 5 or double
			// 5.0 throws InvalidCastException. In Unity's 2D convention, a positive torque turns
			// the body anticlockwise.
			inst.AddTorque((float)torqueIn.Value, (ForceMode2D)modeIn.Value);
			
			// The echoed torque is the original boxed object, unchanged by the call.
			torqueOut.Value = torqueIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
