/*
 * Writes a Single into the feedback property of the incoming AudioChorusFilter and passes the same
 * component on through AudioChorusFilterOut before firing the default trigger. A null, wrong-type
 * or destroyed filter sets errorMessage and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets feedback (Single) property of AudioChorusFilter")]
[VisualLogicBlock("feedback", "UnityEngine/AudioChorusFilter", ParentName = "AudioChorusFilter Set")]
public class AudioChorusFilterfeedbackSet : LogicBlock
{
    public Variable AudioChorusFilterIn;
    
    public Variable feedbackIn;
    
    public Variable AudioChorusFilterOut;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;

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
        UnityEngine.AudioChorusFilter source = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

        bool check = (source != null);
        if (!check)
        {
            this.errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Sets feedback, specified in (Single)
        if (check == true)
        {
            // feedbackIn must hold a boxed float; a boxed double or a null fails the unboxing and
            // throws before AudioChorusFilterOut is set.
            source.feedback = (Single)feedbackIn.Value;
            // The output is the same component instance that was just modified.
            this.AudioChorusFilterOut.Value = source;
            ActivateTrigger();
        }
    }
}

}
