/*
 * Exposes SendMessageUpwards as a graph block that triggers behaviour rather than returning data.
 * The entry method checks the animator and reads a method name, an argument and the send options.
 * It asks the engine to call that method on scripts of the animator's object and its ancestors.
 * Afterwards it echoes all three inputs to their outputs and writes the animator, as a Component,
 * to result. A missing animator sets the error message and leaves by Error. A completed send
 * leaves by the parameterless trigger call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [Obsolete]
    public class ParticleAnimatorSendMessageUpwardsDo : LogicBlock
    {
        public Variable ParticleAnimatorIn = new Variable(typeof(ParticleAnimator));

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = new Variable(typeof(string)
);
[Parameter(VariableType.In, typeof(String), Name="methodName")]
        public Variable methodNameIn = new Variable(typeof(String));
[Parameter(VariableType.Out, typeof(String), Name="methodName")]
        public Variable methodNameOut = new Variable(typeof(String));
[Parameter(VariableType.In, typeof(System.Object), Name="value")]
        public Variable valueIn = new Variable(typeof(System.Object));
[Parameter(VariableType.Out, typeof(System.Object), Name="value")]
        public Variable valueOut = new Variable(typeof(System.Object));
[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn = new Variable(typeof(SendMessageOptions));
[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut = new Variable(typeof(SendMessageOptions));
/// <summary>
/// This field has no Parameter attribute. It receives the animator instance itself, typed as a
/// Component.
/// </summary>
public Variable result = new Variable(typeof(Component));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
			// A null input and a value of another type both fail the as-cast, so neither reaches
			// the send.
			var inObject = ParticleAnimatorIn.Value as ParticleAnimator;
            if (inObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
System.String ___methodNameIn = (System.String)methodNameIn.Value;
// The argument is passed through without a cast, so any object, including null, is forwarded to
// the receiving method.
System.Object ___valueIn = valueIn.Value;
// Unboxing the enum throws if optionsIn holds null or a value of another type.
UnityEngine.SendMessageOptions ___optionsIn = (UnityEngine.SendMessageOptions)optionsIn.Value;
// The send calls every matching method on this object and then on each ancestor. The options
// decide whether a missing receiver is reported as an error.
inObject.SendMessageUpwards(___methodNameIn, ___valueIn, ___optionsIn);
// The three echoes read the input variables again after the send, so they reflect those variables
// as they stand then.
String ___methodNameOut = (String)methodNameIn.Value;
methodNameOut.Value = ___methodNameOut;
System.Object ___valueOut = valueIn.Value;
valueOut.Value = ___valueOut;
SendMessageOptions ___optionsOut = (SendMessageOptions)optionsIn.Value;
optionsOut.Value = ___optionsOut;
// The animator converts implicitly to Component because ParticleAnimator derives from it. No
// lookup takes place here.
Component ___result = inObject;
result.Value = ___result;

            ActivateTrigger();
        }
    }
}
