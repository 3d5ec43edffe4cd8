/*
 * Invokes a method by name, with one argument, on the Rigidbody's GameObject and all of its
 * ancestors. A null, non-Rigidbody or destroyed input sets Error Message and fires Error.
 * Otherwise In sends the message, echoes the inputs, exposes the Rigidbody as result and fires the
 * parameterless trigger.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo1 : LogicBlock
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
        /// Passes the Rigidbody instance onward, because SendMessageUpwards returns nothing.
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
            
            // No options argument is given here, so Unity uses RequireReceiver and logs an error
            // when no MonoBehaviour on the object or its ancestors defines the method. Handlers
            // run during this call.
            rigidbody.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = (string)methodNameIn.Value;
            // The same argument object is handed on, so later blocks see any changes the receivers
            // made to it.
            valueOut.Value = valueIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
}
