/*
 * Wraps Transform.SendMessageUpwards(string), which calls the named method without an argument on
 * the transform's game object and then on each ancestor. A null or non-Transform input writes
 * errorMessage and fires Error. Otherwise the name is copied to methodNameOut, the transform is
 * stored in result, and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Set to the Transform the message started from, not to any ancestor that received it.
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
            // as turns both an unset input and a wrong type into null, so both reach Error.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // methodNameIn is cast directly to string. This overload uses RequireReceiver, so
                // a missing receiver across the whole chain logs an error.
                transform.SendMessageUpwards((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
