/*
 * Exposes the array form of GetComponentsInParent for a System.Type, without the inactive flag, as
 * a graph block. The entry method sends a missing animator to Error with a message. Otherwise it
 * collects matching components from the animator's object and its ancestors into an array stored
 * in result, and echoes the type to tOut. It finishes with the parameterless trigger call.
 * Initialization registers Exit and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ParticleAnimator.GetComponentsInParent()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [Obsolete]
    public class ParticleAnimatorGetComponentsInParentDo : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result = new Variable(typeof(Component[]));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
			// The as-cast folds null and non-animator inputs into one null case, which goes to
			// Error.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.Type ___tIn = (System.Type)tIn.Value;
// The search starts at the animator's own object and climbs through its parents. This overload
// leaves out inactive objects, and the result is empty rather than null when nothing matches.
Component[] ___result = inObject.GetComponentsInParent(___tIn);
result.Value = ___result;
// The type output repeats the input variable for downstream wiring.
Type ___tOut = (Type)tIn.Value;
tOut.Value = ___tOut;

            ActivateTrigger();
        }
    }
}
