/*
 * Calls BroadcastMessage with a method name and one argument on a SphereCollider input when the
 * entry trigger fires. A missing instance sets errorMessage and fires Error, and nothing is
 * called. Otherwise the call runs, both inputs are copied to their outputs, result gets the same
 * collider so later blocks can keep using it, and the plain trigger fires.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    public class SphereColliderBroadcastMessageDo1 : LogicBlock
    {
        public Variable SphereColliderIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;

        [ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")] public Variable parameterIn;
        [ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")] public Variable parameterOut;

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
            // The as cast gives null for an empty input and for a value of another type, so both
            // take the Error path. The local is typed SphereCollider, so Unity's overloaded ==
            // also treats a destroyed collider as null.
            sphereCollider = (SphereColliderIn.Value as UnityEngine.SphereCollider);

            if (sphereCollider == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity invokes the named method on every MonoBehaviour on this game object and its
            // children, passing parameterIn.Value as the argument.
            sphereCollider.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);


            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            // The outputs are written only after the broadcast returns.
            result.Value = sphereCollider;


            ActivateTrigger();
        }
    }
}
