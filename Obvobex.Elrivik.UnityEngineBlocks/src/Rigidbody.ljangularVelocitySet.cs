/*
 * Sets the angular velocity of the Rigidbody on RigidbodyIn from angularVelocityIn and forwards
 * the same Rigidbody on RigidbodyOut. A null, destroyed or non-Rigidbody input instead sets
 * errorMessage and fires Error, and RigidbodyOut is left unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets angularVelocity (Vector3) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("angularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets angularVelocity (Vector3) property of Rigidbody")]
    public class RigidbodyangularVelocitySet : LogicBlock
    {
        public Variable RigidbodyIn;
        /// <summary>
        /// Unlike velocityIn in the velocity setter, this field has no Parameter attribute. In
        /// still casts its value to Vector3, so it must hold one.
        /// </summary>
        public Variable angularVelocityIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            Rigidbody obj = RigidbodyIn.Value as Rigidbody;
            bool isNotNull = (obj != null);

            if (isNotNull == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    obj.angularVelocity = (Vector3)angularVelocityIn.Value;
            
                    // This is written only after the assignment, so chained blocks receive the
                    // body with its new spin.
                    RigidbodyOut.Value = obj;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
