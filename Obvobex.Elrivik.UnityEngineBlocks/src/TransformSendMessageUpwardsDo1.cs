/*
 * Wraps Transform.SendMessageUpwards(string, object) as a visual logic block. Unity calls the
 * named method with the value on the transform's game object and then on its ancestors. A null or
 * non-Transform input writes errorMessage and fires Error. Otherwise the name and value are copied
 * out, the transform is stored in result, and the parameterless trigger fires.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Typed as object and passed without a cast, so null or any other value reaches each
        /// receiver as given.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Holds the starting Transform after the send, letting later blocks continue from the same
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
            // as maps a missing input or one of another type to null, which takes the Error
            // branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // Without an options argument, Unity uses RequireReceiver and logs an error when
                // no object in the chain defines methodName.
                transform.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
