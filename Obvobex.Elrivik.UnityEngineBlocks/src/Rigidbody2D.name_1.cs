/*
 * Renames a Rigidbody2D from the visual logic graph. In checks Rigidbody2DIn and reports a null or
 * wrong-typed object via errorMessage and Error. Otherwise it assigns nameIn as the new name,
 * passes the rigidbody on through Rigidbody2DOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets name (String) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DnameSet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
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
            // The cast to string lets a null through and throws InvalidCastException if nameIn
            // holds any other type.
            if (rigidbody2D != null)
            {                rigidbody2D.name = (string)nameIn.Value;
            // Rigidbody2DOut receives a reference to the renamed instance itself, not a copy.
            Rigidbody2DOut.Value = rigidbody2D;
            ActivateTrigger();
            }
        }
    }
}
