/*
 * Reads the angular velocity of a Rigidbody from RigidbodyIn and stores it in angularvelocityOut.
 * Exit and Error are registered at initialization, and In either writes the value and fires the
 * parameterless success trigger or reports a null input through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return angularVelocity (Vector3) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("angularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return angularVelocity (Vector3) property of Rigidbody")]
    public class RigidbodyangularVelocityGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable angularvelocityOut;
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
                    // The Vector3 is copied into the output, so it shows the body's spin at the
                    // moment In ran and does not follow later physics steps.
                    angularvelocityOut.Value = obj.angularVelocity;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
