/*
 * Reads the feedback value (a Single) of the incoming AudioChorusFilter into feedbackOut and fires
 * the default trigger. If the input is null, of another type or a destroyed Unity object, it sets
 * errorMessage and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return feedback (Single) property of AudioChorusFilter")]
[VisualLogicBlock("feedback", "UnityEngine/AudioChorusFilter", ParentName = "AudioChorusFilter Get")]
public class AudioChorusFilterfeedbackGet : LogicBlock
{
    public Variable AudioChorusFilterIn;
    
    public Variable feedbackOut;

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

        // Because source is typed AudioChorusFilter, this comparison uses UnityEngine.Object
        // equality, so a destroyed component counts as null.
        bool check = (source != null);
        if (!check)
        {
            this.errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Returns feedback, specified in (Single)
        if (check == true)
        {
            // feedbackOut is written only on this path.
            this.feedbackOut.Value = source.feedback;
            ActivateTrigger();
        }
    }
}

}
