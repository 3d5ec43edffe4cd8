/*
 * Sets the activity indicator style through the iOSActivityIndicatorStyle overload of
 * Handheld.SetActivityIndicatorStyle. It then passes the style input to its output and fires Exit
 * and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.SetActivityIndicatorStyle()

Input parameters:
 - style (iOSActivityIndicatorStyle)

Output parameters:
 - style (iOSActivityIndicatorStyle)
")]
    [VisualLogicBlock("SetActivityIndicatorStyle", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldSetActivityIndicatorStyleDo : LogicBlock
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
            // The cast selects this overload at compile time. Because iOSActivityIndicatorStyle is
            // an enum, a null style throws NullReferenceException on unboxing.
            Handheld.SetActivityIndicatorStyle((iOSActivityIndicatorStyle)styleIn.Value );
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
