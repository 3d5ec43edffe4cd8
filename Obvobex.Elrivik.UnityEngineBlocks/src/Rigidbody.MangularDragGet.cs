/*
 * Reads the angular drag of a Rigidbody from RigidbodyIn and writes it to angulardragOut, which
 * carries no Parameter attribute. On success the parameterless trigger fires. On a null input
 * errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return angularDrag (Single) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("angularDrag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return angularDrag (Single) property of Rigidbody")]
    public class RigidbodyangularDragGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable angulardragOut;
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
            // The as cast and Unity's overloaded null check together send a missing, destroyed or
            // non-Rigidbody input to the Error branch, so obj can be used safely below it.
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
                    angulardragOut.Value = obj.angularDrag;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
