/*
 * Calls Animator.ForceStateNormalizedTime on the incoming animator with a Single time. It then
 * copies the time to its output and exposes the animator as result before firing the default
 * trigger. A missing animator goes to Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.ForceStateNormalizedTime()

Input parameters:
 - Animator Instance (Animator)
 - normalizedTime (Single)

Output parameters:
 - normalizedTime (Single)
")]
[VisualLogicBlock("ForceStateNormalizedTime", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorForceStateNormalizedTimeDo : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable normalizedTimeIn;
    
    [Parameter(VariableType.Output, typeof(Single), Name="normalizedTime")]
    public Variable normalizedTimeOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entrance method to the LogicBlock
    /// </summary>
    [EntryTrigger]
    public void In()
    {       
        // `as` yields null for a non-Animator value, and Unity's overloaded == also reports a
        // destroyed Animator as null, so both cases take the Error branch.
        UnityEngine.Animator animator = this.AnimatorIn.Value as UnityEngine.Animator;
        if (animator == null)
        {
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // The unboxing cast needs a boxed float; a boxed double or a null throws here, and this
        // method has no catch.
        animator.ForceStateNormalizedTime((Single)this.normalizedTimeIn.Value);
        this.normalizedTimeOut.Value = this.normalizedTimeIn.Value;
        this.result.Value = animator;
        ActivateTrigger();
    }
}

}
