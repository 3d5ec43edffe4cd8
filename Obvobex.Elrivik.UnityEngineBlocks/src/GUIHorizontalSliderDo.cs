/*
 * Wraps Unity's GUI.HorizontalSlider without style arguments. In unboxes position, value and the
 * two end values, calls Unity and stores the returned slider value in result. It then echoes the
 * four inputs to their outputs and fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.HorizontalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - result (Single)
")]
    public class GUIHorizontalSliderDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Must hold a boxed Single, because the cast in In unboxes it directly.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable leftValueIn;
        public Variable leftValueOut;
        public Variable rightValueIn;
        public Variable rightValueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // result is the post-input value, and valueOut only repeats valueIn. With leftValue 0,
            // rightValue 10 and value 3 dragged to 7, result is 7 but valueOut is 3, so the graph
            // has to route result back to valueIn.
            result.Value = UnityEngine.GUI.HorizontalSlider((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.leftValueIn.Value, (System.Single)this.rightValueIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;

            // Runs only after all outputs are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
