/*
 * Sets a Vector3 animator parameter chosen by name on the incoming Animator, copies the name and
 * value to their outputs and passes the animator on through result before firing the default
 * trigger. A null, non-Animator or destroyed animator instead gets an error text and the Error
 * trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Animator.SetVector()

Input parameters:
 - Animator Instance (Animator)
 - name (String)
 - value (Vector3)

Output parameters:
 - name (String)
 - value (Vector3)
")]
[VisualLogicBlock("SetVector", "UnityEngine/Animator", ParentName = "Animator Do")]
public class AnimatorSetVectorDo : LogicBlock
{
    public Variable AnimatorIn;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name="name")]
    public Variable nameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name="name")]
    public Variable nameOut;
    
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
        // Wrong types and destroyed objects both end up in the null branch below.
        UnityEngine.Animator animator = this.AnimatorIn.Value as UnityEngine.Animator;
        if (animator == null)
        {
            this.errorMessage.Value = "Animator Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // The outputs are written only after this call returns. An exception here, such as from
        // unboxing a null valueIn into Vector3, leaves nameOut, valueOut and result as they were.
        animator.SetVector((String)this.nameIn.Value, (UnityEngine.Vector3)this.valueIn.Value);

        this.nameOut.Value = this.nameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = animator;
        ActivateTrigger();
    }
}

}
