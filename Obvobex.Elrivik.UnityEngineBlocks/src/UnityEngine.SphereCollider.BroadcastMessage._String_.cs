/*
 * Broadcasts a named method with no argument from a SphereCollider input when the entry trigger
 * fires. A null, wrong-typed or destroyed input sets errorMessage and fires Error and skips the
 * call. Otherwise the method name is copied to its output, result gets the collider, and the plain
 * trigger fires.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: SphereCollider
//The original .NET methodBase: BroadcastMessage

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class SphereColliderBroadcastMessageDo2 : LogicBlock
    {
        public Variable SphereColliderIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;

        public Variable result; //SphereCollider(undefined)

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.SphereCollider sphereCollider;
            // The as cast plus Unity's == treat empty, wrong-typed and destroyed inputs alike as
            // null.
            sphereCollider = (SphereColliderIn.Value as UnityEngine.SphereCollider);

            if (sphereCollider == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No argument is passed, so receivers are called the way Unity calls a parameterless
            // broadcast.
            sphereCollider.BroadcastMessage((string)methodNameIn.Value);


            methodNameOut.Value = methodNameIn.Value;
            // result is the collider that came in, so blocks can be chained on it.
            result.Value = sphereCollider;


            ActivateTrigger();
        }
    }
}
