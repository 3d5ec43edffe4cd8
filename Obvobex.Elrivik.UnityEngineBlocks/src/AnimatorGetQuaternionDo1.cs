/*
 * Follows the same flow as the name-based GetQuaternion block, but looks up the Quaternion
 * parameter by an Int32 id taken from idIn and copies that id to idOut.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetQuaternion", "UnityEngine/Animator", ParentName = "Animator Do")]
[VisualLogicBlockDescription(@"Animator.GetQuaternion()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)

Output parameters:
 - id (Int32)
 - result (Quaternion)
")]
public class AnimatorGetQuaternionDo1 : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable idIn;
    
    public Variable idOut;
    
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
        // Non-Animator values become null through `as`, so they share the error path with missing
        // and destroyed animators.
        UnityEngine.Animator animator = this.AnimatorIn.Value as UnityEngine.Animator;
        if (animator == null)
        {
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // idIn must hold a boxed Int32. A null, or a value of another numeric type such as Int64,
        // fails the unboxing cast before result is written.
        this.result.Value = animator.GetQuaternion((System.Int32)this.idIn.Value);
        this.idOut.Value = this.idIn.Value;
        ActivateTrigger();
    }
}

}
