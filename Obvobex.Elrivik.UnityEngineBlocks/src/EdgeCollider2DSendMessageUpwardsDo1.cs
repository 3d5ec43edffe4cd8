/*
 * Wraps the two-argument EdgeCollider2D.SendMessageUpwards as a visual logic block. In sends
 * methodName with value up the collider's GameObject hierarchy, echoes both arguments, stores the
 * collider in result and calls ActivateTrigger with no name. A missing or wrongly typed instance
 * sets errorMessage and fires Error instead.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DSendMessageUpwardsDo1 : LogicBlock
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
        /// <summary>
        /// Carries no Parameter attribute; In sets it to the collider instance.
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

            // Catches a null value, a value of another type and a destroyed collider, through the
            // as cast and Unity's overloaded ==.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity uses RequireReceiver, so it logs an error when no
            // object in the chain has a method named methodName.
            castedInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // value is echoed as read, whether or not any receiver used it.
            valueOut.Value = valueIn.Value;
            result.Value = castedInstance;
            ActivateTrigger();
        }
    }
}
