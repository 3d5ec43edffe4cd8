/*
 * Writes a new hideFlags value onto a Rigidbody2D from the visual logic graph. In casts
 * Rigidbody2DIn and sends a null or wrong-typed object to the Error trigger with a message.
 * Otherwise it assigns hideFlagsIn, hands the same rigidbody on through Rigidbody2DOut and fires
 * the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DhideFlagsSet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        public Variable Rigidbody2DOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            // hideFlagsIn must hold a value, because unboxing a null into HideFlags throws
            // NullReferenceException.
            if (rigidbody2D != null)
            {                rigidbody2D.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            // Rigidbody2DOut carries the same instance that was just changed, so later blocks see
            // the new flags.
            Rigidbody2DOut.Value = rigidbody2D;
            ActivateTrigger();
            }
        }
    }
}
