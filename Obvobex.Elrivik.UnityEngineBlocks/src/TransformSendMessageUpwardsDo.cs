/*
 * Wraps Transform.SendMessageUpwards(string, object, SendMessageOptions) as a visual logic block.
 * Unity calls the named method on the transform's game object and then on each ancestor. When In
 * runs, a null or non-Transform input writes errorMessage and fires Error. Otherwise the message
 * is sent up the chain, all three inputs are copied to their outputs, and the transform goes to
 * result. The parameterless trigger fires only after every output is assigned.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.SendMessageUpwards()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Typed as object, so any value, including null, is handed to each receiver unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed directly to SendMessageOptions in In, so it must hold that enum. With
        /// RequireReceiver, Unity logs an error if no object in the chain has the method;
        /// DontRequireReceiver suppresses that.
        /// </summary>
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Receives the Transform the message started from, not one of its ancestors.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null for an unset input or a value of another type, so both go to Error.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // For example, with A as the parent of B and this transform on B, the method runs
                // on B's components and then on A's.
                transform.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
