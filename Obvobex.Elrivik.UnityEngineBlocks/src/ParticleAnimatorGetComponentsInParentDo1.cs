/*
 * Exposes GetComponentsInParent with an explicit includeInactive flag as a graph block. The entry
 * method checks the animator, then reads the type and the flag, and collects matching components
 * from the object and its ancestors into result. It echoes both inputs to their outputs and leaves
 * through the parameterless trigger call. A missing animator sets the error message and fires
 * Error before any input is read. Initialization registers Exit and Error.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [Obsolete]
    public class ParticleAnimatorGetComponentsInParentDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut = new Variable(typeof(Type));
[Parameter(VariableType.In, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveIn = new Variable(typeof(Boolean));
[Parameter(VariableType.Out, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveOut = new Variable(typeof(Boolean));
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
			// A null input or a value of another type becomes null here and is sent to Error.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.Type ___tIn = (System.Type)tIn.Value;
// The unboxing cast throws when includeInactiveIn is null or not a bool, so the flag input has to
// be set.
bool ___includeInactiveIn = (bool)includeInactiveIn.Value;
// When the flag is true, components on inactive ancestors are included. When it is false, they are
// skipped as in the overload without the flag.
Component[] ___result = inObject.GetComponentsInParent(___tIn, ___includeInactiveIn);
result.Value = ___result;
Type ___tOut = (Type)tIn.Value;
tOut.Value = ___tOut;
// The flag is read from the input variable again rather than reused from the local, so the same
// unboxing rule applies here.
Boolean ___includeInactiveOut = (Boolean)includeInactiveIn.Value;
includeInactiveOut.Value = ___includeInactiveOut;

            ActivateTrigger();
        }
    }
}
