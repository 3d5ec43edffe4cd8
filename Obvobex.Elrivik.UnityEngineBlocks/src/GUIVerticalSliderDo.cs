/*
 * Wraps Unity's GUI.VerticalSlider without styles. In unboxes position, value and the top and
 * bottom values, calls Unity and stores the returned float in result. It then echoes the inputs to
 * their outputs and fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("VerticalSlider", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.VerticalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
    public class GUIVerticalSliderDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Must hold a boxed Single, since In unboxes it with an exact-type cast; null or a boxed
        /// int throws.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable topValueIn;
        public Variable topValueOut;
        public Variable bottomValueIn;
        public Variable bottomValueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // result is the slider value after this call's input, and valueOut only repeats
            // valueIn. With topValue 10, bottomValue 0 and value 5 dragged to 8, result is 8 but
            // valueOut is 5.
            result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.topValueIn.Value, (System.Single)this.bottomValueIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            topValueOut.Value = topValueIn.Value;
            bottomValueOut.Value = bottomValueIn.Value;

            // Runs after result and all four outputs are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
