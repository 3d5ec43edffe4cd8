/*
 * Calls SendMessage on a Transform with a method name and SendMessageOptions, which makes Unity
 * invoke that method on components of the Transform's own GameObject only, not on its children as
 * BroadcastMessage does. The name and options are then echoed to outputs and the Transform placed
 * in result; a missing Transform fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.SendMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [System.Obsolete]
    public class TransformSendMessageDo3 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result carries the Transform, as SendMessage returns nothing.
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
            var transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With RequireReceiver Unity logs an error if no component on this GameObject has the
            // method, and the block still goes on to the success trigger; DontRequireReceiver
            // skips that log.
            transform.SendMessage((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = transform;

            ActivateTrigger();
        }
    }
}
