/*
 * Asks whether a Rigidbody2D is awake and branches the visual logic graph on the answer. In calls
 * IsAwake on the instance in Rigidbody2DIn and stores the boolean in result. It then fires the
 * parameterless trigger when the answer is true and the FALSE trigger when it is false.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Rigidbody2D.IsAwake()
    /// 
    /// Input parameters:
    ///  - Rigidbody2D Instance (Rigidbody2D)
    /// 
    /// Output parameters:
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockAttribute("IsAwake", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    [VisualLogicBlockDescription(@"Rigidbody2D.IsAwake()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)

Output parameters:
 - result (Boolean)
")]
    public class Rigidbody2DIsAwakeDo : LogicBlock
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
            // Unlike an as cast, this direct cast throws InvalidCastException for a value of
            // another type, and a null value makes the next line throw NullReferenceException.
            UnityEngine.Rigidbody2D Rigidbody2D = (UnityEngine.Rigidbody2D)Rigidbody2DIn.Value;
            result.Value = Rigidbody2D.IsAwake();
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
