/*
 * Reads the drag of a Rigidbody taken from RigidbodyIn and writes it to dragOut as a float. Exit
 * and Error are registered at initialization, and In either publishes the value and fires the
 * parameterless success trigger or sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return drag (Single) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("drag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return drag (Single) property of Rigidbody")]
    public class RigidbodydragGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable dragOut;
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
            // A value that is not a Rigidbody becomes null through the as cast, and Unity's
            // overloaded comparison also counts a destroyed Rigidbody as null, so both cases reach
            // Error.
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
                    dragOut.Value = obj.drag;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
