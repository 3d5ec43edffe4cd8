/*
 * Wraps the list-filling GetComponents(Type, List<Component>) overload on a HingeJoint2D as a
 * visual logic block. In reads the joint, a type and a caller-supplied list from input variables.
 * It lets Unity fill that list with the matching components, then passes the type and the list on
 * through the output variables. A null, destroyed or wrong-typed joint instead sets errorMessage
 * and fires the Error trigger, which OnInitializeDefaultData registers alongside Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsDo1 : LogicBlock
    {
        const string _displayName = "GetComponents";
        const string _description = @"HingeJoint2D.GetComponents()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as gives null for a null input or another type, and Unity's == also reports a
            // destroyed joint as null, so each of these reaches the Error branch.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // This overload returns nothing and writes its matches into the list it is given. The
            // resultsIn value must therefore hold a List<Component> for the cast to succeed, and
            // that same list carries the outcome.
            instance.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut receives the value read from resultsIn, the list that GetComponents just
            // filled.
            resultsOut.Value = resultsIn.Value;
            // result holds the joint itself, not the found components. These are reachable only
            // through resultsOut.
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
