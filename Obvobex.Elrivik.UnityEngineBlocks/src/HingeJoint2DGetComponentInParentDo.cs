/*
 * Wraps GetComponentInParent(Type) on a HingeJoint2D as a visual logic block. In reads the joint
 * and a type from input variables, stores the found component in result and echoes the type to
 * tOut. A missing or non-joint input instead sets errorMessage and fires the Error trigger, which
 * OnInitializeDefaultData registers together with Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentInParentDo : LogicBlock
    {
        const string _displayName = "GetComponentInParent";
        const string _description = @"HingeJoint2D.GetComponentInParent()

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
            // as returns null for a null input or any other type, and Unity's == reports a
            // destroyed joint as null too, so each of these cases reaches the Error branch.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // The early return skips every output write, so result and tOut keep their values from
            // any previous run.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The search starts on the joint's own GameObject and walks up through its parents. If
            // no component of type t is found, result is null, but the success trigger still
            // fires.
            result.Value = instance.GetComponentInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
