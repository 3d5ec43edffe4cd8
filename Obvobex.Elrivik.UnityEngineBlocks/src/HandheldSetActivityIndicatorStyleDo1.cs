/*
 * Sets the activity indicator style through the AndroidActivityIndicatorStyle overload of
 * Handheld.SetActivityIndicatorStyle. It then mirrors the style to its output and fires Exit and
 * the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.SetActivityIndicatorStyle()

Input parameters:
 - style (AndroidActivityIndicatorStyle)

Output parameters:
 - style (AndroidActivityIndicatorStyle)
")]
    [VisualLogicBlock("SetActivityIndicatorStyle", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldSetActivityIndicatorStyleDo1 : LogicBlock
    {
        public Variable styleIn;
        public Variable styleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // The enum is a value type, so a null style throws NullReferenceException on unboxing
            // and stops In before the output or triggers.
            Handheld.SetActivityIndicatorStyle((AndroidActivityIndicatorStyle)styleIn.Value );
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
