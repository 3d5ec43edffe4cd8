/*
 * Id-keyed version of the SetQuaternion block: it writes valueIn as a Quaternion to the parameter
 * whose Int32 id is in idIn. It then copies id and value to their outputs, sets result to the
 * animator and fires the default trigger. When no live Animator arrives, it sets errorMessage and
 * fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.SetQuaternion()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)
 - value (Quaternion)

Output parameters:
 - id (Int32)
 - value (Quaternion)
")]
[VisualLogicBlock("SetQuaternion", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorSetQuaternionDo1 : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public Variable idIn;
    
    public Variable idOut;
    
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
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Both arguments are unboxed, so idIn needs a boxed Int32 and valueIn a boxed Quaternion;
        // if either one is null, this throws before the outputs below change.
        animator.SetQuaternion((System.Int32)this.idIn.Value, (UnityEngine.Quaternion)this.valueIn.Value);

        this.idOut.Value = this.idIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        // The output is the same instance that was passed in.
        this.result.Value = animator;
        ActivateTrigger();
    }
}

}
