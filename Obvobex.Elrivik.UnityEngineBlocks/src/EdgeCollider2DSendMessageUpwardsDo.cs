/*
 * Wraps EdgeCollider2D.SendMessageUpwards with a value and options as a visual logic block. In
 * calls methodName with value on the collider's GameObject and then on each of its ancestors,
 * echoes the three arguments to their outputs, stores the collider in result and calls
 * ActivateTrigger with no name. A missing or wrongly typed instance sets errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.SendMessageUpwards()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DSendMessageUpwardsDo : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        /// <summary>
        /// Carries no Parameter attribute; In sets it to the collider the message started from.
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
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            // A null value, a value of another type and a destroyed collider all end up here,
            // because of the as cast and Unity's overloaded ==.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options cast unboxes, so a null optionsIn throws before any message goes out.
            // Example: a collider under a parent with a matching method reaches both objects; with
            // RequireReceiver and no match anywhere, Unity logs an error.
            castedInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // The outputs are written only after the send, so the error branch leaves them
            // unchanged.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = castedInstance;
            ActivateTrigger();
        }
    }
}
