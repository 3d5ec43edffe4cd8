/*
 * Writes a float from dragIn into the drag of the Rigidbody on RigidbodyIn, then passes that same
 * Rigidbody out on RigidbodyOut so later blocks can keep working on it. If the input is missing,
 * destroyed or of the wrong type, the block sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets drag (Single) property of Rigidbody
    /// </summary>
    [VisualLogicBlockAttribute("drag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets drag (Single) property of Rigidbody")]
    public class RigidbodydragSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable dragIn;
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
                    // dragIn is expected to hold a float. The property changes before RigidbodyOut
                    // is written, so downstream blocks see the updated drag.
                    obj.drag = (float)dragIn.Value;
            
                    RigidbodyOut.Value = obj;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
