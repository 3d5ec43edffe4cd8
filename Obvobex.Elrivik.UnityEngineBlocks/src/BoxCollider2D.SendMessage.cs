/*
 * Wraps the full BoxCollider2D.SendMessage overload, taking a method name, one value and
 * SendMessageOptions, as a visual logic block. In first checks the instance input and, if it is
 * not a live collider, writes an error text and fires "Error". Otherwise it calls the named method
 * with the value on each MonoBehaviour of the collider's own GameObject, following the options. It
 * then echoes all three inputs, stores the collider in result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.SendMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - value (Object)\r\n"+
        " - options (SendMessageOptions)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - value (System.Object)\r\n"+
        " - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class BoxCollider2DSendMessageDo : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Only the error branch writes this; after a successful run it keeps its old text.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// Forwarded untyped, so null reaches the receiving method unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name="value")] public Variable valueIn = new Variable(VariableType.Input, typeof(object));
        [Parameter(VariableType.Output, typeof(object), Name="value")] public Variable valueOut = new Variable(VariableType.Output, typeof(object));
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")] public Variable optionsIn = new Variable(VariableType.Input, typeof(SendMessageOptions));
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")] public Variable optionsOut = new Variable(VariableType.Output, typeof(SendMessageOptions));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // as returns null for empty or non-collider values. Unity's == treats a destroyed
            // collider as null, so all three cases stop at the check below.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // The return leaves value, options, methodName and result outputs as they were.
                return;
            }

            // An empty optionsIn throws NullReferenceException on unboxing to the enum.
            // RequireReceiver makes Unity log an error when no component has the method;
            // DontRequireReceiver does not.
            boxCollider2D.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);

            // The echoes are written after the call returns and before the trigger, so downstream
            // blocks see matching values.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
