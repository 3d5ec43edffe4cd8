/*
 * Id-based counterpart of the GetVector block: it reads a Vector3 animator parameter by the Int32
 * in idIn, stores it in result, copies the id to idOut and fires the default trigger. It fires
 * Error for a null or destroyed animator.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.GetVector()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)

Output parameters:
 - id (Int32)
 - result (Vector3)
")]
[VisualLogicBlock("GetVector", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorGetVectorDo1 : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable idIn;
    
    public Variable idOut;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="result")]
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

        // The id cast is an unboxing, so idIn must already be a boxed Int32; an Int16 or Int64 box
        // throws here.
        this.result.Value = animator.GetVector((System.Int32)this.idIn.Value);
        this.idOut.Value = this.idIn.Value;
        ActivateTrigger();
    }
}

}
