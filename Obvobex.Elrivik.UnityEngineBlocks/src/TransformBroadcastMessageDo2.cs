/*
 * Calls BroadcastMessage on a Transform with only a method name, so Unity invokes that method on
 * the components of the Transform's GameObject and its children; the name is echoed to
 * methodNameOut and the Transform to result, and a missing Transform fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.BroadcastMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [System.Obsolete]
    public class TransformBroadcastMessageDo2 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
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

            // A null methodNameIn passes through the string cast unchanged and reaches Unity as a
            // null name, because the block itself checks only the Transform.
            transform.BroadcastMessage((string) methodNameIn.Value);

            // The name is echoed only after the call has returned.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = transform;

            ActivateTrigger();
        }
    }
}
