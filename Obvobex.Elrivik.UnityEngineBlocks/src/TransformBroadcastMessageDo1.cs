/*
 * Calls BroadcastMessage on a Transform with a method name and one argument, so Unity invokes that
 * method on components of the Transform's GameObject and its children, then echoes both inputs to
 * outputs and puts the Transform in result. It is the variant without SendMessageOptions; a
 * missing Transform fires Error.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [System.Obsolete]
    public class TransformBroadcastMessageDo1 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof (object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof (object), Name = "parameter")]
        public Variable parameterOut;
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

            // Without an options argument Unity uses its default, RequireReceiver, so a name no
            // component defines makes Unity log an error while the block still continues.
            transform.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            // result holds the same Transform that came in, letting later blocks chain on it.
            result.Value = transform;

            ActivateTrigger();
        }
    }
}
