/*
 * Reads the GameObject that a Rigidbody2D is attached to, as a block in the visual logic graph. In
 * checks Rigidbody2DIn, then takes one of two paths. On bad input it reports an error through
 * errorMessage and the Error trigger. Otherwise it writes gameObject to gameobjectOut and fires
 * the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return gameObject (GameObject) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DgameObjectGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GameObject), Name="gameObject")]
        public Variable gameobjectOut;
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
            // The as cast gives null when the value is missing or is not a Rigidbody2D, so both
            // cases take the error branch below and the cast itself never throws.
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (Rigidbody2D != null)
            {                gameobjectOut.Value = Rigidbody2D.gameObject;
            ActivateTrigger();
            }
        }
    }
}
