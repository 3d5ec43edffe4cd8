/*
 * Lets a visual logic graph add a component to a GameObject by class name. In reads the target and
 * the name from input variables, calls AddComponent, publishes the new component and echoes the
 * name. OnInitializeDefaultData registers the Exit and Error triggers, and In ends by raising one
 * of them.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.AddComponent()
    /// 
    /// Input parameters:
    ///   - GameObject Instance (GameObject)
    ///   - className (String)
    /// 
    /// Output parameters:
    ///   - className (String)
    ///   - result (Component)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.AddComponent()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - className (String)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - className (String)\r\n" +
    " - result (Component)" + 
    "\r\n")]
    [VisualLogicBlock("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectAddComponentDo : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Only the missing-target path writes this, so a successful run does not clear a message
        /// left by an earlier failure.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "className")]
        public Variable classNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "className")]
        public Variable classNameOut;

        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;


        override public void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null for an empty input and for any non-GameObject value. Unity's
            // overloaded == also reports a destroyed GameObject as null, so all three cases take
            // the Error path.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The string cast passes null through but throws InvalidCastException for any other
            // type, and then neither trigger fires. Example: className "Rigidbody" leaves result
            // holding the added Rigidbody and classNameOut holding "Rigidbody".
            result.Value = gameObjectInstance.AddComponent((string)classNameIn.Value);
            classNameOut.Value = classNameIn.Value;
            

            // Both outputs are set before this parameterless trigger is raised. The early return
            // above leaves them at their previous values.
            ActivateTrigger();
        }
    }
}
