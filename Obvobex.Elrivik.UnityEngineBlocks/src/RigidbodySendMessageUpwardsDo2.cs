/*
 * Invokes a parameterless method by name on the Rigidbody's GameObject and all of its ancestors. A
 * null, non-Rigidbody or destroyed input sets Error Message and fires Error. Otherwise In sends
 * the message, echoes the name, exposes the Rigidbody as result and fires the parameterless
 * trigger.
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

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passes the Rigidbody instance onward, because the call returns nothing.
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
            
            // Without an options argument, Unity uses RequireReceiver, so an unknown method name
            // logs an error. Every matching handler runs before the next line.
            rigidbody.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = (string)methodNameIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
}
