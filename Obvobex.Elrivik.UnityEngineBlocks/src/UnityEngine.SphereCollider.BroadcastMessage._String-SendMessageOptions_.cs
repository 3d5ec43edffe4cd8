/*
 * Broadcasts a named method with explicit SendMessageOptions from a SphereCollider input when the
 * entry trigger fires. A null, wrong-typed or destroyed input writes errorMessage and fires Error
 * before any call. On success the method name and options are copied to their outputs, result
 * holds the collider itself, and the plain trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class SphereColliderBroadcastMessageDo3 : LogicBlock
    {
        public Variable SphereColliderIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;

        [ParameterAttribute(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;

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
            // Using as rather than a direct cast turns a wrong-typed input into null, so it
            // reaches the Error check instead of throwing.
            sphereCollider = (SphereColliderIn.Value as UnityEngine.SphereCollider);

            if (sphereCollider == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing optionsIn throws if it is null or is not a boxed SendMessageOptions. The
            // options decide whether a missing receiver is reported (RequireReceiver) or ignored
            // (DontRequireReceiver).
            sphereCollider.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);


            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result is the same collider instance that came in, so later blocks act on the same
            // object.
            result.Value = sphereCollider;


            ActivateTrigger();
        }
    }
}
