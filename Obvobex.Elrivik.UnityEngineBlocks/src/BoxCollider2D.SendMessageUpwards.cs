/*
 * Presents BoxCollider2D.SendMessageUpwards with a method name and SendMessageOptions as a visual
 * logic block. In sends a message to "Error" when the instance input is not a live collider.
 * Otherwise it calls the named method, without an argument, on the collider's GameObject and then
 * on each of its ancestors, under the given options. It then mirrors methodName and options to the
 * outputs, puts the collider in result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.SendMessageUpwards()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - options (SendMessageOptions)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - options (SendMessageOptions)\r\n")]
    public class BoxCollider2DSendMessageUpwardsDo3 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Filled only on the error branch and never cleared by a successful run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// Holds a boxed SendMessageOptions value that In unboxes directly.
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
            // Null, wrong-typed and destroyed colliders all compare equal to null, the last
            // through Unity's overloaded == operator.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the upward send and leaves all outputs unchanged.
                return;
            }

            // Unlike SendMessage, this call also reaches the components of every parent up to the
            // hierarchy root. An empty optionsIn throws NullReferenceException when unboxed.
            boxCollider2D.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

            // Echoes are written only after the upward send has returned.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
