/*
 * Calls BroadcastMessage on a Transform with a method name, one argument and SendMessageOptions,
 * which makes Unity invoke that method on the components of the Transform's GameObject and of its
 * children. After the call the three inputs are copied to matching outputs and the Transform
 * itself is placed in result, so later blocks can reuse them; a missing Transform sets
 * errorMessage and fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [System.Obsolete]
    public class TransformBroadcastMessageDo : LogicBlock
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
        [Parameter(VariableType.In, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result receives the Transform, not a return value, since BroadcastMessage returns
        /// nothing.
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

            // With SendMessageOptions.RequireReceiver Unity logs an error when no component has
            // the named method, while DontRequireReceiver stays silent; the echoes below run only
            // if this call returns.
            transform.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = transform;

            ActivateTrigger();
        }
    }
}
