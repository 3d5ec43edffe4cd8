/*
 * Wraps the two-argument GameObject.SendMessageUpwards as a visual logic block. In reads the
 * target, method name and value, then calls the method on the MonoBehaviours of the target and
 * each of its ancestors. It echoes the name and value and stores the target in result.
 * OnInitializeDefaultData registers Exit and Error, and In fires Error only when the target is
 * missing.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessageUpwards()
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
    "GameObject.SendMessageUpwards()\r\n" +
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
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Only the missing-target path writes this; success does not clear it.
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
        /// Holds the target GameObject once the upward send returns.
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
            // A null input, a non-GameObject value and a destroyed GameObject all count as null
            // and go to Error.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The message travels from the target up through its parents, never to children.
            // Without options Unity uses RequireReceiver and logs an error if nothing on that path
            // defines the method. Example: methodName "OnChildHit", value 3 reaches OnChildHit(3)
            // on the object and every ancestor that has it.
            gameObjectInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            // Copied after the call, so an InvalidCastException from a non-string name leaves the
            // outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised after both echoes and result are set.
            ActivateTrigger();
        }
    }
}
