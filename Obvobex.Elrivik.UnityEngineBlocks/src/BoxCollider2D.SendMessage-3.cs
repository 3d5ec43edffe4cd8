/*
 * Exposes BoxCollider2D.SendMessage with a method name and SendMessageOptions as a visual logic
 * block. In routes a missing, wrong-typed or destroyed collider to "Error" with a message.
 * Otherwise it calls the named method, without an argument, on the components of the collider's
 * own GameObject under the given options. It then copies methodName and options to the outputs,
 * stores the collider in result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.SendMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - options (SendMessageOptions)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    public class BoxCollider2DSendMessageDo3 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Written only by the error branch in In.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// Holds a boxed SendMessageOptions enum that In unboxes directly.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")] public Variable optionsIn = new Variable(VariableType.Input, typeof(SendMessageOptions));
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")] public Variable optionsOut = new Variable(VariableType.Output, typeof(SendMessageOptions));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // Null, non-collider and destroyed values all test equal to null here.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning early skips the send and leaves every output at its previous value.
                return;
            }

            // Unboxing an empty optionsIn to the enum throws NullReferenceException.
            // DontRequireReceiver suppresses Unity's error log when nothing on the GameObject has
            // the named method.
            boxCollider2D.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

            // Outputs are updated only after the send completes.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
