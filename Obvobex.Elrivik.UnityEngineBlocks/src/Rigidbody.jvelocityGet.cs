/*
 * Reads a Rigidbody's linear velocity into velocityOut, which is declared as a Vector3 output
 * named velocity. Exit and Error are registered when the block's default data is initialized, and
 * In chooses between them by whether RigidbodyIn holds a live Rigidbody.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return velocity (Vector3) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("velocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return velocity (Vector3) property of Rigidbody")]
    public class RigidbodyvelocityGet : LogicBlock
    {
        public Variable RigidbodyIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "velocity")]
        public Variable velocityOut;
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
                    // Vector3 is a struct, so velocityOut receives a snapshot. If physics later
                    // changes the body's velocity, this output keeps the value read here until In
                    // runs again.
                    velocityOut.Value = obj.velocity;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
