/*
 * Id-keyed counterpart of the SetVector block: it writes the Vector3 in valueIn to the animator
 * parameter whose Int32 id is in idIn. It copies id and value to their outputs, exposes the
 * animator as result and fires the default trigger. It fires Error when the animator is null, of
 * another type or destroyed.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.SetVector()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)
 - value (Vector3)

Output parameters:
 - id (Int32)
 - value (Vector3)
")]
[VisualLogicBlock("SetVector", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorSetVectorDo1 : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable idIn;
    
    public Variable idOut;
    
    [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="value")]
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
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // idIn must be a boxed Int32 and valueIn a boxed Vector3; an Int64 box or a null fails the
        // unboxing here before any output is set.
        animator.SetVector((System.Int32)this.idIn.Value, (UnityEngine.Vector3)this.valueIn.Value);

        this.idOut.Value = this.idIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = animator;
        ActivateTrigger();
    }
}

}
