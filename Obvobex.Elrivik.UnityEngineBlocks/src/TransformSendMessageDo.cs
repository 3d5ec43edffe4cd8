/*
 * Wraps Transform.SendMessage(string, object, SendMessageOptions) as a visual logic block. Unity
 * calls the named method on every MonoBehaviour of the transform's game object, passing the value.
 * When In runs, a null or non-Transform input writes errorMessage and fires Error. Otherwise the
 * message is sent, the three inputs are copied to their outputs, and the transform is placed in
 * result. The parameterless trigger fires last, so all outputs are set when downstream blocks run.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TransformSendMessageDo : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Typed as object, so any value, including null, passes through to the receiving method
        /// unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed directly to SendMessageOptions in In, so it must hold that enum. RequireReceiver
        /// makes Unity log an error when no component has the method; DontRequireReceiver does not.
        /// </summary>
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// In stores the Transform itself here, so a following block can keep working on the same
        /// object.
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
            // as maps both a missing input and a value of another type to null, which takes the
            // Error branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // The send happens before any output is written, so outputs describe a message
                // already delivered.
                transform.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
