/*
 * Wraps GetComponentsInChildren(Type) on a HingeJoint2D as a visual logic block. In reads the
 * joint and a type from input variables, stores the array of matching components in result and
 * echoes the type to tOut. If the joint is missing, destroyed or of another type, errorMessage is
 * set and the Error trigger fires; OnInitializeDefaultData registers that trigger together with
 * Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsInChildrenDo : LogicBlock
    {
        const string _displayName = "GetComponentsInChildren";
        const string _description = @"HingeJoint2D.GetComponentsInChildren()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast and Unity's overloaded == together send a null value, a wrong type and a
            // destroyed joint down the Error path.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // Neither result nor tOut is written on this path, so both keep their previous values.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // This overload searches the joint's own GameObject and its children, using Unity's
            // default handling of inactive objects. An empty array, not null, means nothing
            // matched.
            result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
