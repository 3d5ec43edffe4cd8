/*
 * Wraps the two-argument GameObject.SendMessage as a visual logic block. In reads the target,
 * method name and value, calls the method on the MonoBehaviours of that single GameObject, echoes
 * the name and value, and stores the target in result. OnInitializeDefaultData registers Exit and
 * Error, and In raises Error only for a missing target.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessage()
    /// 
    /// Input parameters:
    ///   - GameObject Instance (GameObject)
    ///   - methodName (String)
    ///   - value (Object)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - value (System.Object)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.SendMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    " - value (Object)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)\r\n" +
    " - value (System.Object)" + 
    "\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageDo1 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Set only when the target is missing; never reset by a successful run.
        /// </summary>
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
        /// Receives the target GameObject after the send.
        /// </summary>
        public Variable result;

        override public void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Empty input, a non-GameObject value and a destroyed GameObject all compare equal to
            // null and take the Error path.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // With no options, Unity uses RequireReceiver and logs an error if no script on this
            // object has the method; children are not searched. Example: methodName "SetSpeed",
            // value 2.5f calls SetSpeed(2.5f) on matching scripts of the object.
            gameObjectInstance.SendMessage((string)methodNameIn.Value, valueIn.Value);
            // Copied after the call, so a non-string method name, which throws in the cast, leaves
            // the outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised after both echoes and result are written.
            ActivateTrigger();
        }
    }
}
