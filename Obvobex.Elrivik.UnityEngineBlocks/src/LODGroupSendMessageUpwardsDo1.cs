/*
 * Exposes the SendMessageUpwards overload that takes a method name and a value as a visual logic
 * block. In checks the instance and calls the named method on the GameObject and every ancestor,
 * passing value. It then copies both inputs to their outputs, sets result to the instance and
 * fires the default trigger. A missing instance instead sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>LODGroup.SendMessageUpwards()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   methodName (String)
    ///   value (Object)
    /// Output parameters:
    ///   methodName (String)
    ///   value (System.Object)

    [VisualLogicBlockDescription(@"LODGroup.SendMessageUpwards()

Input parameters:
 - LODGroup Instance (LODGroup)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// The value is passed unchanged, and null is allowed, to every receiver in the chain.
        /// </summary>
        [Parameter(VariableType.Enter, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Exit, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// This field has no Parameter attribute. It is set to the LODGroup after the send.
        /// </summary>
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // A null, mistyped or destroyed instance fails this check, through the as-cast and
            // Unity's overloaded ==.
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Without an options argument, Unity uses RequireReceiver, so a name that no object in
            // the chain handles logs an error.
            lodGroup.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = lodGroup;
            ActivateTrigger();
        }

    }
}
