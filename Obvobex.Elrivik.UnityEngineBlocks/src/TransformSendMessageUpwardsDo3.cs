/*
 * Wraps Transform.SendMessageUpwards(string, SendMessageOptions), calling the named method without
 * an argument on the transform's game object and then on its ancestors. When In runs, a null or
 * non-Transform input writes errorMessage and fires Error. Otherwise the message is sent, the name
 * and options are copied to their outputs, and the transform is stored in result. The
 * parameterless trigger fires only after all of these are assigned.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Unboxed directly to SendMessageOptions in In, so an empty value throws. RequireReceiver
        /// logs an error when no object in the chain has the method; DontRequireReceiver stays
        /// silent.
        /// </summary>
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the starting Transform after the send, so following blocks can keep acting on it.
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
            // as yields null for a missing input or one of another type, which routes to the Error
            // branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // For example, with DontRequireReceiver and no component anywhere up the chain
                // defining methodName, nothing is called, no error is logged, and the trigger
                // still fires.
                transform.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
