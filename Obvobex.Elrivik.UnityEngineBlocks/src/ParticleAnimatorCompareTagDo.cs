/*
 * Wraps the engine's tag comparison as a graph block. The entry method reads the animator and the
 * tag from its input variables, calls CompareTag, stores the boolean in result, copies the tag to
 * its output, and then chooses an outgoing trigger from that stored boolean. Initialization
 * registers two triggers, named for the true and false outcomes.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlockDescription(@"ParticleAnimator.CompareTag()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[VisualLogicBlock("CompareTag", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorCompareTagDo : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string));
[Parameter(VariableType.In, typeof(String), Name="tag")]
        public Variable tagIn = new Variable(typeof(String));
[Parameter(VariableType.Out, typeof(String), Name="tag")]
        public Variable tagOut = new Variable(typeof(String));
[Parameter(VariableType.Out, typeof(Boolean), Name="result")]
        public Variable result = new Variable(typeof(Boolean));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In ()
        {
// The instance is cast directly, so a value of another type throws here, and a null instance goes
// on to CompareTag without any check.
ParticleAnimator outObject = (ParticleAnimator)ParticleAnimatorIn.Value;
System.String ___tagIn = (System.String)tagIn.Value;
bool ___result = outObject.CompareTag(___tagIn);
result.Value = ___result;
// The output tag is read again from tagIn rather than from the local, so it mirrors the input
// variable as it stands after the call.
string ___tagOut = (string)tagIn.Value;
tagOut.Value = ___tagOut;
// The branch reads back result.Value rather than the local. A false comparison fires FALSE; a true
// one takes the parameterless trigger call.
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

        }
    }
}
