/*
 * Wraps the GetComponentsInChildren(Type, bool) overload on a HingeJoint2D as a visual logic
 * block. In reads the joint, a type and an includeInactive flag from input variables. It stores
 * the matching components found on the joint's GameObject and its children in result, and passes
 * the type and the flag through to their output variables. A null, destroyed or wrong-typed joint
 * instead sets errorMessage and fires the Error trigger, which OnInitializeDefaultData registers
 * beside Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsInChildrenDo1 : LogicBlock
    {
        const string _displayName = "GetComponentsInChildren";
        const string _description = @"HingeJoint2D.GetComponentsInChildren()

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
            // as yields null for a null input or any other type, and Unity's == also treats a
            // destroyed joint as null, so all of these take the Error branch.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // The early return leaves result, tOut and includeInactiveOut holding whatever an
            // earlier run stored.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The (bool) unboxing requires includeInactiveIn to hold a boolean. When the flag is
            // true, components on inactive children are also collected; when it is false, only
            // active ones are.
            result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
