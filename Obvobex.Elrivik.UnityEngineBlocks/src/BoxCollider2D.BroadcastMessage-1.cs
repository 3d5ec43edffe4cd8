/*
 * Exposes the one-argument BoxCollider2D.BroadcastMessage overload as a visual logic block. In
 * first makes sure the instance input holds a live collider. If it does not, In writes an error
 * text, fires "Error" and stops. Otherwise it calls the named method, with the parameter, on the
 * collider's GameObject and its children. It then copies methodName and parameter to their
 * outputs, stores the collider in result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.BroadcastMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - parameter (Object)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - parameter (System.Object)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    public class BoxCollider2DBroadcastMessageDo1 : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Written only on the Error path; a successful run leaves whatever text it held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(object), Name="parameter")] public Variable parameterIn = new Variable(VariableType.Input, typeof(object));
        [Parameter(VariableType.Output, typeof(object), Name="parameter")] public Variable parameterOut = new Variable(VariableType.Output, typeof(object));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // as yields null for an empty or non-BoxCollider2D value. Unity's overloaded == also
            // reports a destroyed collider as null, so all three cases take the Error path.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the broadcast and leaves every output and result unchanged
                // from the previous run.
                return;
            }

            // Without an options argument Unity uses SendMessageOptions.RequireReceiver, which
            // logs an error when no component in the hierarchy has a method with that name.
            boxCollider2D.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = boxCollider2D;
            // All outputs are set before this call, so anything started from the default trigger
            // reads the current values.
            ActivateTrigger();
        }
    }
}
