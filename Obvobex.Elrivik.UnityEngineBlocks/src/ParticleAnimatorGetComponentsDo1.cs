/*
 * Exposes the list-filling form of GetComponents as a graph block. The caller supplies both the
 * type and a List of Component. After checking the animator, the entry method passes that list to
 * the engine, which fills it, and then hands the same list object out through resultsOut. It also
 * echoes the type and writes the animator itself to result. A missing animator sets the error
 * message and leaves by Error. A successful run leaves by the parameterless trigger call.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ParticleAnimator.GetComponents()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[VisualLogicBlock("GetComponents", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [Obsolete]
    public class ParticleAnimatorGetComponentsDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn = new Variable(typeof(Type));
[Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut = new Variable(typeof(Type));
[Parameter(VariableType.In, typeof(List<Component>), Name="results")]
        public Variable resultsIn = new Variable(typeof(List<Component>));
[Parameter(VariableType.Out, typeof(List<Component>), Name="results")]
        public Variable resultsOut = new Variable(typeof(List<Component>));
/// <summary>
/// This field has no Parameter attribute, unlike the others. The entry method stores the animator
/// instance here, not a lookup result.
/// </summary>
public Variable result = new Variable(typeof(ParticleAnimator));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
			// The as-cast sends both a null input and a value of another type to the Error branch.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.Type ___typeIn = (System.Type)typeIn.Value;
// This cast is direct, so an input that is not a List of Component throws here. A null value
// passes the cast unchanged.
System.Collections.Generic.List<UnityEngine.Component> ___resultsIn = (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value;
// Input and output share one list object; the engine call fills the caller's list instead of a
// copy.
// The list has to be supplied; the call writes into it and returns nothing.
inObject.GetComponents(___typeIn, ___resultsIn);
// The type is echoed only after the call, so typeOut is not set if the engine call throws.
Type ___typeOut = (Type)typeIn.Value;
typeOut.Value = ___typeOut;
// resultsOut and resultsIn now refer to one object. Changing the list downstream also changes what
// the input variable holds.
resultsOut.Value = ___resultsIn;
// The animator is passed through so later blocks can keep working on the same instance.
result.Value = inObject;

            ActivateTrigger();
        }
    }
}
