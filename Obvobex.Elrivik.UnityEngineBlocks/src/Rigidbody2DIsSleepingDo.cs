/*
 * Asks whether a Rigidbody2D is sleeping and branches the visual logic graph on the answer. In
 * calls IsSleeping on the instance in Rigidbody2DIn and keeps the boolean in result for later
 * blocks. It picks the parameterless trigger for true and FALSE for false.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Rigidbody2D.IsSleeping()
    /// 
    /// Input parameters:
    ///  - Rigidbody2D Instance (Rigidbody2D)
    /// 
    /// Output parameters:
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockAttribute("IsSleeping", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    [VisualLogicBlockDescription(@"Rigidbody2D.IsSleeping()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)

Output parameters:
 - result (Boolean)
")]
    public class Rigidbody2DIsSleepingDo : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Out, typeof(System.Boolean), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A direct cast is used here, so a null input raises NullReferenceException on the
            // next line and a value of another type raises InvalidCastException.
            UnityEngine.Rigidbody2D Rigidbody2D = (UnityEngine.Rigidbody2D)Rigidbody2DIn.Value;
            result.Value = Rigidbody2D.IsSleeping();
            // result holds the boxed bool just stored, so unboxing it reads back exactly what
            // IsSleeping returned.
            if ((System.Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
