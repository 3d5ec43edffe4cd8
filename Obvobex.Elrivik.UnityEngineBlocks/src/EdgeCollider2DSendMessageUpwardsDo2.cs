/*
 * Wraps the single-argument EdgeCollider2D.SendMessageUpwards as a visual logic block. In sends
 * methodName with no value up the collider's GameObject hierarchy, echoes the name, stores the
 * collider in result and calls ActivateTrigger with no name. A missing or wrongly typed instance
 * sets errorMessage and fires Error.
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

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;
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

            // Null input, a value of another type and a destroyed collider all take this branch,
            // through the as cast and Unity's overloaded ==.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity's defaults apply here: no argument value and RequireReceiver, so an unanswered
            // message logs an error.
            castedInstance.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = castedInstance;
            ActivateTrigger();
        }
    }
}
