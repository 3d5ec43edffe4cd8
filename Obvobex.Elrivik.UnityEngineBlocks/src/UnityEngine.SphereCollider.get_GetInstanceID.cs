/*
 * Reads the Unity instance ID of a SphereCollider input when the entry trigger fires and writes it
 * to result. If the input is null, of another type, or destroyed, it sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: SphereCollider
//The original .NET methodBase: GetInstanceID

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescriptionAttribute(@"SphereCollider.GetInstanceID()

Input parameters:
 - SphereCollider Instance (SphereCollider)

Output parameters:
 - result (Int32)
")]
    public class SphereColliderGetInstanceIDDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        [ParameterAttribute(VariableType.Out, typeof(int), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.SphereCollider sphereCollider;
            // The as cast returns null for a non-SphereCollider value, so a wrong type takes the
            // same Error path as an empty input.
            sphereCollider = (SphereColliderIn.Value as UnityEngine.SphereCollider);

            if (sphereCollider == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // The int ID comes from Unity and differs between object instances. It is read again
            // on each trigger and not cached.
            result.Value = sphereCollider.GetInstanceID();


            ActivateTrigger();
        }
    }
}
