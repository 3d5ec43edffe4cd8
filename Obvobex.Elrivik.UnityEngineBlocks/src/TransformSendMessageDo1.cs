/*
 * Wraps Transform.SendMessage(string, object) as a visual logic block. Unity calls the named
 * method on each MonoBehaviour of the transform's game object with the given value. A null or
 * non-Transform input writes errorMessage and fires Error. Otherwise the message is sent, the name
 * and value are copied to their outputs, and the transform is stored in result before the
 * parameterless trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class TransformSendMessageDo1 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Typed as object and passed without a cast, so any value, null included, reaches the
        /// receiving method.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Holds the Transform after a successful send, not anything returned by the receiver,
        /// since SendMessage returns nothing.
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
            // as turns an unset input or one of another type into null, which routes to Error.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // With no options argument, Unity uses RequireReceiver, so it logs an error when
                // no component defines methodName.
                transform.SendMessage((string)methodNameIn.Value, valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
