/*
 * Wraps GetComponentsInParent(Type) on a HingeJoint2D as a visual logic block. In reads the joint
 * and a type from input variables, stores the matching components found on the joint's GameObject
 * and its ancestors in result, and echoes the type to tOut. When the joint input is unusable,
 * errorMessage is set and the Error trigger fires; OnInitializeDefaultData registers that trigger
 * together with Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsInParentDo : LogicBlock
    {
        const string _displayName = "GetComponentsInParent";
        const string _description = @"HingeJoint2D.GetComponentsInParent()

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
            // Because of the as cast and Unity's overloaded ==, a null value, a wrong type and a
            // destroyed joint all count as null here.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // Returning early means result and tOut are not refreshed and keep their earlier
            // contents.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // This overload walks from the joint's GameObject up through its parents, using
            // Unity's default handling of inactive objects. If nothing matches, result is an empty
            // array.
            result.Value = instance.GetComponentsInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
