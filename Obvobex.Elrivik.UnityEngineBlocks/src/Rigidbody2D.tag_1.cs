/*
 * Sets the tag of a Rigidbody2D from the visual logic graph. In validates Rigidbody2DIn and routes
 * a bad object to Error with a message. Otherwise it assigns tagIn, forwards the same rigidbody
 * through Rigidbody2DOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets tag (String) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DtagSet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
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
            // tagIn is cast to string, which passes null through and throws InvalidCastException
            // for a value of another type.
            if (rigidbody2D != null)
            {                rigidbody2D.tag = (string)tagIn.Value;
            // Rigidbody2DOut is set only after the tag assignment has returned.
            Rigidbody2DOut.Value = rigidbody2D;
            ActivateTrigger();
            }
        }
    }
}
