/*
 * Exposes GetComponentInParent for a System.Type as a graph block. The entry method rejects a
 * missing animator by setting the error message and firing Error. Otherwise it searches with the
 * type from tIn, writes the single component it finds to result, and echoes the type to tOut. It
 * then leaves through the parameterless trigger call. Initialization registers Exit and Error
 * before any run.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlockDescription(@"ParticleAnimator.GetComponentInParent()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponentInParent", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorGetComponentInParentDo : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result = new Variable(typeof(Component));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
			// The as-cast maps both null and a value of the wrong type to null, so both end in the
			// Error branch.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.Type ___tIn = (System.Type)tIn.Value;
// The search looks at the animator's own object first and then walks up through its ancestors.
// When nothing matches, it yields null, which is stored as is.
Component ___result = inObject.GetComponentInParent(___tIn);
result.Value = ___result;
// The type output repeats the input variable's value as read after the call.
Type ___tOut = (Type)tIn.Value;
tOut.Value = ___tOut;

            ActivateTrigger();
        }
    }
}
