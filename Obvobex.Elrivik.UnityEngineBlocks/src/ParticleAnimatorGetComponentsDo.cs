/*
 * Exposes the array form of GetComponents for a System.Type as a graph block. The entry method
 * sends a missing animator to Error with a message. Otherwise it collects every matching component
 * on the animator's object into a new array, stores the array in result, and echoes the type to
 * typeOut. It finishes with the parameterless trigger call. Initialization registers Exit and
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlockDescription(@"ParticleAnimator.GetComponents()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponents", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorGetComponentsDo : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut = new Variable(typeof(Type));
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
			// Null and non-animator inputs both become null through the as-cast and leave by
			// Error.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.Type ___typeIn = (System.Type)typeIn.Value;
// The engine returns a fresh array on each call, and an empty one when nothing matches. A graph
// that wants an empty result can therefore rely on it not being null.
Component[] ___result = inObject.GetComponents(___typeIn);
result.Value = ___result;
// Echoing the type lets downstream blocks chain on the same type value.
Type ___typeOut = (Type)typeIn.Value;
typeOut.Value = ___typeOut;

            ActivateTrigger();
        }
    }
}
