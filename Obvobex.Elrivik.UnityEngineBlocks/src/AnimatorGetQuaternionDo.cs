/*
 * Reads a Quaternion animator parameter by string name from the incoming Animator, stores it in
 * result, copies the name to its output and fires the default trigger. A null, non-Animator or
 * destroyed animator sets errorMessage and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetQuaternion", "UnityEngine/Animator", ParentName = "Animator Do")]
[VisualLogicBlockDescription(@"Animator.GetQuaternion()

Input parameters:
 - Animator Instance (Animator)
 - name (String)

Output parameters:
 - name (String)
 - result (Quaternion)
")]
public class AnimatorGetQuaternionDo : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name="name")]
    public Variable nameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name="name")]
    public Variable nameOut;
    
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
        // The null check below uses UnityEngine.Object equality, so it catches both a missing
        // instance and a destroyed one.
        UnityEngine.Animator animator = this.AnimatorIn.Value as UnityEngine.Animator;
        if (animator == null)
        {
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // result is written before nameOut, so the outputs change only after a successful lookup.
        this.result.Value = animator.GetQuaternion((String)this.nameIn.Value);
        this.nameOut.Value = this.nameIn.Value;
        ActivateTrigger();
    }
}

}
