/*
 * Wraps GetComponentInChildren(Type) on a HingeJoint2D as a visual logic block. In reads the joint
 * and a type from input variables, stores the found component in result and echoes the type to
 * tOut. If there is no usable joint, it reports the problem through errorMessage and the Error
 * trigger that OnInitializeDefaultData registers alongside Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentInChildrenDo : LogicBlock
    {
        const string _displayName = "GetComponentInChildren";
        const string _description = @"HingeJoint2D.GetComponentInChildren()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for a null value and for any object that is not a
            // HingeJoint2D. Unity's overloaded == also treats a destroyed joint as null, so all
            // three cases take the Error path.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // On this path result and tOut are not written, so they keep whatever an earlier run
            // left in them.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Unity checks the joint's own GameObject before its children. When nothing of type t
            // is found, result holds null and the block still leaves through the success trigger.
            result.Value = instance.GetComponentInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
