/*
 * Writes a Quaternion value into an animator parameter chosen by name, copies both inputs to their
 * outputs and exposes the same Animator as result before firing the default trigger. A null,
 * non-Animator or destroyed animator instead sets errorMessage and fires Error, leaving all other
 * outputs as they were.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.SetQuaternion()

Input parameters:
 - Animator Instance (Animator)
 - name (String)
 - value (Quaternion)

Output parameters:
 - name (String)
 - value (Quaternion)
")]
[VisualLogicBlock("SetQuaternion", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorSetQuaternionDo : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name="name")]
    public Variable nameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name="name")]
    public Variable nameOut;
    
    [Parameter(VariableType.Input, typeof(UnityEngine.Quaternion), Name="value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Quaternion), Name="value")]
    public Variable valueOut;
    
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
        UnityEngine.Animator animator = this.AnimatorIn.Value as UnityEngine.Animator;
        if (animator == null)
        {
            // Nothing on the animator is changed on this path.
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // The Quaternion cast unboxes, so valueIn must hold a boxed Quaternion; a null value
        // throws here, before any output is written.
        animator.SetQuaternion((String)this.nameIn.Value, (UnityEngine.Quaternion)this.valueIn.Value);

        this.nameOut.Value = this.nameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        // result is the animator that was just modified, not a computed value.
        this.result.Value = animator;
        ActivateTrigger();
    }
}

}
