/*
 * Wraps the full BoxCollider2D.BroadcastMessage overload, taking a method name, one argument and
 * SendMessageOptions, as a visual logic block. In first rejects a missing, wrong-typed or
 * destroyed collider by storing an error text and firing "Error". Otherwise it calls the named
 * method with the argument on every MonoBehaviour of the collider's GameObject and its children,
 * honouring the options. It then echoes all three inputs to their outputs, stores the collider in
 * result and fires the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/BoxCollider2D", ParentName="[Inherited] BoxCollider2D Do")]
    [VisualLogicBlockDescriptionAttribute("BoxCollider2D.BroadcastMessage()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - BoxCollider2D Instance (BoxCollider2D)\r\n"+
        " - methodName (String)\r\n"+
        " - parameter (Object)\r\n"+
        " - options (SendMessageOptions)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - methodName (String)\r\n"+
        " - parameter (System.Object)\r\n"+
        " - options (SendMessageOptions)\r\n")]
    public class BoxCollider2DBroadcastMessageDo : LogicBlock {
        public Variable BoxCollider2DIn = new Variable(VariableType.DynamicValue, typeof(BoxCollider2D));
        /// <summary>
        /// Only the Error path writes this; it keeps its old text after a successful run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")] public Variable errorMessage = new Variable(VariableType.Output, typeof(string));
        [Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn = new Variable(VariableType.Input, typeof(string));
        [Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut = new Variable(VariableType.Output, typeof(string));
        /// <summary>
        /// The argument is untyped, so any value, including null, is passed to the receiving method
        /// as given.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name="parameter")] public Variable parameterIn = new Variable(VariableType.Input, typeof(object));
        [Parameter(VariableType.Output, typeof(object), Name="parameter")] public Variable parameterOut = new Variable(VariableType.Output, typeof(object));
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")] public Variable optionsIn = new Variable(VariableType.Input, typeof(SendMessageOptions));
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")] public Variable optionsOut = new Variable(VariableType.Output, typeof(SendMessageOptions));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(System.Type));

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In() {
            // as returns null for an empty or non-collider value. Unity's == also treats a
            // destroyed collider as null, so each of these is sent down the Error path.
            BoxCollider2D boxCollider2D = BoxCollider2DIn.Value as BoxCollider2D;
            if (boxCollider2D == null) {
                errorMessage.Value = "BoxCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning early leaves methodName, parameter, options and result outputs as they
                // were.
                return;
            }

            // An empty optionsIn throws NullReferenceException when unboxed to the enum. With
            // DontRequireReceiver, a method name that no component defines produces no error log.
            boxCollider2D.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);

            // The three echoes and result are written only after the broadcast returns.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = boxCollider2D;
            // The default trigger fires last, after every output has its new value.
            ActivateTrigger();
        }
    }
}
