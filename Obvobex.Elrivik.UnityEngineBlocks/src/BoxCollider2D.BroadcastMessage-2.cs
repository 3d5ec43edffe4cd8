/*
 * Gives BoxCollider2D.BroadcastMessage with only a method name as a visual logic block. In rejects
 * a missing, wrong-typed or destroyed collider by writing an error text and firing "Error".
 * Otherwise it invokes the named method, with no argument, on the collider's GameObject and all
 * its descendants. It then echoes methodName, stores the collider in result and fires the default
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.BroadcastMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n")]
    [System.Obsolete]
    public class BoxCollider2DBroadcastMessageDo2 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Set only when the instance check fails; successful runs never clear it.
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
            // A null, non-collider or destroyed value all compare equal to null here because of as
            // and Unity's overloaded == operator.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This overload carries no options, so Unity's default RequireReceiver applies and a
            // name with no receiver logs an error.
            boxCollider2D.BroadcastMessage((string)methodNameIn.Value);

            // Reached only after the broadcast returns, so the echo reflects a message that was
            // actually sent.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = boxCollider2D;
            ActivateTrigger();
        }
    }
}
