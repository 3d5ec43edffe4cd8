/*
 * Wraps the GetComponentsInParent(Type, bool) overload on a HingeJoint2D as a visual logic block.
 * In reads the joint, a type and an includeInactive flag from input variables. It stores the
 * matching components found on the joint's GameObject and its ancestors in result, and echoes the
 * type and the flag to their outputs. A null, destroyed or wrong-typed joint instead sets
 * errorMessage and fires the Error trigger, which OnInitializeDefaultData registers alongside
 * Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsInParentDo1 : LogicBlock
    {
        const string _displayName = "GetComponentsInParent";
        const string _description = @"HingeJoint2D.GetComponentsInParent()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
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
        [Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // The as cast returns null for a null input or any other type, and Unity's == reports
            // a destroyed joint as null as well, so each of these cases reaches the Error branch.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // None of result, tOut or includeInactiveOut is written on this path, so each keeps
            // its previous value.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // includeInactiveIn must hold a boolean for the unboxing to succeed. When it is true,
            // inactive ancestors are searched as well; when it is false, they are skipped.
            result.Value = instance.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
