/*
 * Asks the incoming Animator whether it controls the given Transform, stores the Boolean in result
 * and copies the transform to its output. It then branches: true fires the unnamed default trigger
 * and false fires FALSE.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.IsControlled()

Input parameters:
 - Animator Instance (Animator)
 - transform (Transform)

Output parameters:
 - transform (Transform)
 - result (Boolean)
")]
[VisualLogicBlock("IsControlled", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorIsControlledDo : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable transformIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
    public Variable transformOut;
    
    [Parameter(VariableType.Output, typeof(Boolean), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }

    /// <summary>
    /// Entrance method to the LogicBlock
    /// </summary>
    [EntryTrigger]
    public void In()
    {       
        // This uses a direct cast with no null test. A null animator therefore throws at the next
        // line, and a non-Animator value throws InvalidCastException here; no trigger fires in
        // either case.
        UnityEngine.Animator sourceAnimator = (UnityEngine.Animator)this.AnimatorIn.Value;
        this.result.Value = sourceAnimator.IsControlled((UnityEngine.Transform)this.transformIn.Value);
        this.transformOut.Value = this.transformIn.Value;

        if ((Boolean)this.result.Value)
            ActivateTrigger();
        else
            ActivateTrigger("FALSE");
    }
}

}
