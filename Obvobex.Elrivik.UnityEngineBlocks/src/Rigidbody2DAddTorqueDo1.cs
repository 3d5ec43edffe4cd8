/*
 * Exposes the one-argument Rigidbody2D.AddTorque as a visual logic block, so Unity's default
 * ForceMode2D.Force applies. In spins the body by a scalar torque, then echoes the torque to
 * torqueOut and stores the body in result. A missing or destroyed body fills Error Message and
 * fires Error instead.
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
    ///
    ///Output parameters:
    /// - torque (Single)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddTorque()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - torque (Single)

Output parameters:
 - torque (Single)
")]
    public class Rigidbody2DAddTorqueDo1 : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable torqueIn;
		public Variable torqueOut;
		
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

			// The unbox needs an exact float, so an int stored in torqueIn throws here rather than
			// converting.
			inst.AddTorque((float)torqueIn.Value);
			
			torqueOut.Value = torqueIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
