/*
 * Provides BoxCollider2D.SendMessage with only a method name as a visual logic block. In sends a
 * message text to "Error" when the instance input is missing, of another type or destroyed.
 * Otherwise it calls the named method, without an argument, on the components of the collider's
 * own GameObject. It then echoes methodName, stores the collider in result and fires the default
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.SendMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n")]
    public class BoxCollider2DSendMessageDo2 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Set only on the failure path; a successful run leaves it unchanged.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // as together with Unity's overloaded == sends null, wrong-typed and destroyed
            // instances into the error branch below.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The default RequireReceiver option applies here, so Unity logs an error if no
            // component on this GameObject has the named method.
            boxCollider2D.SendMessage((string)methodNameIn.Value);

            // Reached only after the message has been sent, so the echo always follows a completed
            // call.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
