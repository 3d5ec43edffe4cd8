/*
 * Wraps EdgeCollider2D.SendMessage with a value and options as a visual logic block. In sends
 * methodName with value to every MonoBehaviour on the collider's GameObject, echoes the three
 * arguments to their outputs, stores the collider in result and calls ActivateTrigger with no
 * name. A missing or wrongly typed instance sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.SendMessage()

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
    [VisualLogicBlock("SendMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DSendMessageDo : LogicBlock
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
        /// Carries no Parameter attribute; In sets it to the collider the message was sent through.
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

            // The as cast and Unity's overloaded == route a null value, a value of another type
            // and a destroyed collider into this branch.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options cast unboxes, so a null optionsIn throws before anything is sent. With
            // RequireReceiver, Unity logs an error when no component has a method of that name;
            // DontRequireReceiver stays silent.
            castedInstance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // value passes through untouched; whether the receiving method can accept it is
            // decided by Unity at send time.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = castedInstance;
            ActivateTrigger();
        }
    }
}
