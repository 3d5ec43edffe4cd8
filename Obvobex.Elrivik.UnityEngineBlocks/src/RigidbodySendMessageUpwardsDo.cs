/*
 * Invokes a method by name on the Rigidbody's GameObject and all of its ancestors, passing one
 * argument and a receiver-requirement option. A null, non-Rigidbody or destroyed input sets Error
 * Message and fires Error. Otherwise In sends the message, echoes all three inputs, exposes the
 * Rigidbody as result and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.SendMessageUpwards()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions, since it is unboxed at the call.
        /// DontRequireReceiver lets a name with no handler pass quietly, while RequireReceiver
        /// makes Unity log an error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Passes the Rigidbody instance onward, because SendMessageUpwards has no return value.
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
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Unity calls the named method on every MonoBehaviour on this GameObject, then on each
            // ancestor, with value as the argument. For example, OnHit reaches the OnHit handlers
            // on the body's object and on its parent. The handlers run before the outputs below
            // are written.
            rigidbody.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = (string)methodNameIn.Value;
            // The argument object itself is passed on, not a copy.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = (SendMessageOptions)optionsIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
}
