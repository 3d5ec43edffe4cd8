/*
 * Wraps Transform.SendMessage(string), which calls the named method with no argument on every
 * MonoBehaviour of the transform's game object. A null or non-Transform input writes errorMessage
 * and fires Error. Otherwise the message is sent, the name is copied to methodNameOut, and the
 * transform is stored in result before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.SendMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class TransformSendMessageDo2 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Set to the Transform itself after sending, so later blocks can reuse the same object.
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
            // as gives null for both a missing input and a wrong type, so both reach the Error
            // branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // methodNameIn is cast directly to string. This overload uses RequireReceiver, so
                // Unity logs an error if no component defines the method.
                transform.SendMessage((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
