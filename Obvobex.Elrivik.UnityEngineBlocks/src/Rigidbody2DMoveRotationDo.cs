/*
 * Rotates a Rigidbody2D to a given angle with Rigidbody2D.MoveRotation, as a visual logic block.
 * In rejects a null or wrong-typed Rigidbody2DIn with a message and the Error trigger. Otherwise
 * it applies angleIn, echoes it to angleOut, keeps the rigidbody in result and fires the
 * parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Rigidbody2D.MoveRotation()
    /// 
    /// Input parameters:
    ///  - Rigidbody2D Instance (Rigidbody2D)
    ///  - angle (Single)
    /// 
    /// Output parameters:
    ///  - angle (Single)
    /// </summary>
    [VisualLogicBlockAttribute("MoveRotation", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    [VisualLogicBlockDescription(@"Rigidbody2D.MoveRotation()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - angle (Single)

Output parameters:
 - angle (Single)
")]
    public class Rigidbody2DMoveRotationDo : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.Single), Name="angle")]
        public Variable angleIn;
        [ParameterAttribute(VariableType.Out, typeof(System.Single), Name="angle")]
        public Variable angleOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The unboxing cast needs a boxed float exactly. A boxed 90f works, while a boxed int
            // 90 or a boxed double 90.0 throws InvalidCastException, even though the number is the
            // same.
            Rigidbody2D.MoveRotation((System.Single)angleIn.Value);
            // angleOut repeats the requested angle, not the body's rotation afterwards.
            angleOut.Value = angleIn.Value;
            result.Value = Rigidbody2D;
            ActivateTrigger();
        }
    }
}
