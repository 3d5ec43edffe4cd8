/*
 * Wraps the one-argument BoxCollider2D.SendMessage overload as a visual logic block. In takes the
 * "Error" path with a message if the instance input is not a live BoxCollider2D. Otherwise it
 * calls the named method with the value on every MonoBehaviour attached to the collider's own
 * GameObject, without reaching children. It then echoes methodName and value, places the collider
 * in result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.SendMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - value (Object)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - value (System.Object)\r\n")]
    [System.Obsolete]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    public class BoxCollider2DSendMessageDo1 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Written only when the collider check fails, so it may hold stale text after later
        /// successful runs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// Passed as an untyped argument; null is forwarded to the receiving method unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name="value")] public Variable valueIn = new Variable(VariableType.Input, typeof(object));
        [Parameter(VariableType.Output, typeof(object), Name="value")] public Variable valueOut = new Variable(VariableType.Output, typeof(object));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // A null, non-collider or destroyed value fails here, the last through Unity's ==
            // override.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Fires "Error" instead of the default trigger and leaves all outputs untouched.
                return;
            }

            // With no options argument Unity uses RequireReceiver, so a name that no component on
            // this GameObject defines logs an error.
            boxCollider2D.SendMessage((string)methodNameIn.Value, valueIn.Value);

            // Echoes are copied only after SendMessage returns.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
