/*
 * Exposes the engine's lookup of a component by type name as a graph block. The entry method first
 * tests the animator input, then looks up a component using the string in typeIn, and publishes
 * both the found component and the unchanged type string. A missing instance sets the error
 * message and leaves through Error before any lookup is made. Otherwise the block leaves through
 * the parameterless trigger call. Initialization registers the Exit and Error trigger names.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlockDescription(@"ParticleAnimator.GetComponent()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorGetComponentDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(String), Name="type")]
        public Variable typeIn = new Variable(typeof(String));
[Parameter(VariableType.Out, typeof(String), Name="type")]
        public Variable typeOut = new Variable(typeof(String));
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
			// The as-cast turns both a null input and a value of another type into null, so either
			// case takes the Error path.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				// On this path result and typeOut are not written, so they keep whatever values
				// they held before.
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.String ___typeIn = (System.String)typeIn.Value;
// When no component matches the name, the engine returns null. That null goes into result, and the
// block still leaves normally.
Component ___result = inObject.GetComponent(___typeIn);
result.Value = ___result;
String ___typeOut = (String)typeIn.Value;
typeOut.Value = ___typeOut;

            ActivateTrigger();
        }
    }
}
