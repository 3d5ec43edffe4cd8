/*
 * Exposes BoxCollider2D.GetInstanceID as a visual logic block. In fires "Error" with a message
 * when the instance input is not a live collider. Otherwise it writes the collider's instance ID
 * to result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.GetInstanceID()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - result (Int32)\r\n")]
    [System.Obsolete]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    public class BoxCollider2DGetInstanceIDDo : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Filled only when the instance check fails.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// Unlike the message blocks, result here is a typed int output holding the ID.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name="result")] public Variable result = new Variable(VariableType.Output, typeof(int));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // Null, wrong-typed and destroyed colliders all count as null here, the last through
            // Unity's overloaded == operator.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // The early return leaves result holding the value from the previous run.
                return;
            }

            // Unity's instance ID is an integer that identifies this object among the loaded
            // objects.
            result.Value = boxCollider2D.GetInstanceID();
            ActivateTrigger();
        }
    }
}
