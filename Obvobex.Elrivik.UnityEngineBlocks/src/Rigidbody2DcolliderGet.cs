/*
 * Reads the collider property of a Rigidbody2D for the visual logic graph. In checks
 * Rigidbody2DIn. A missing, destroyed or wrong-typed object gets the message "Rigidbody2D is NULL"
 * and the Error trigger; otherwise collider is written to colliderOut and the parameterless
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return collider (Collider) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("collider", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DcolliderGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Collider), Name="collider")]
        public Variable colliderOut;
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
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // The local has a Unity type, so this uses Unity's == overload, which also reports
            // destroyed objects as null.
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                // colliderOut keeps its old value on this path.
                return;
            }
            if (Rigidbody2D != null)
            {                colliderOut.Value = Rigidbody2D.collider;
            ActivateTrigger();
            }
        }
    }
}
