/*
 * Wraps the three-argument SendMessageUpwards on a HingeJoint2D as a visual logic block. In reads
 * the joint, a method name, an argument value and SendMessageOptions from input variables. Unity
 * then calls that method on scripts of the joint's GameObject and each of its ancestors. After
 * that, In copies every input to its matching output and stores the joint in result. A null,
 * destroyed or wrong-typed joint instead sets errorMessage and fires the Error trigger, which
 * OnInitializeDefaultData registers beside Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DSendMessageUpwardsDo : LogicBlock
    {
        const string _displayName = "SendMessageUpwards";
        const string _description = @"HingeJoint2D.SendMessageUpwards()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null for a null input or another type, and Unity's == also treats a
            // destroyed joint as null, so these cases are all caught by the check below.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // When this branch returns, no message is sent and none of the pass-through outputs or
            // result change.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The receivers run inside this call, before any output is written. The options value
            // decides how Unity reacts when no receiver exists, and optionsIn must hold a
            // SendMessageOptions for the cast to succeed.
            instance.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the joint the message was sent from, since SendMessageUpwards returns
            // nothing.
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
