/*
 * Exposes the GUI.VerticalSlider overload that takes separate slider and thumb GUIStyles. In
 * unboxes the float inputs, reference-casts both styles and calls Unity. It writes the returned
 * value to result, mirrors all six inputs onto their outputs and fires the triggers at the end.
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
 - slider (GUIStyle)
 - thumb (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - result (Single)
")]
    public class GUIVerticalSliderDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Unboxed as Single along with topValueIn and bottomValueIn. A null or mistyped value
        /// throws before any output is written.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable topValueIn;
        public Variable topValueOut;
        public Variable bottomValueIn;
        public Variable bottomValueOut;
        /// <summary>
        /// Reference-cast to GUIStyle like thumbIn, so null reaches Unity unchanged; another object
        /// type throws InvalidCastException.
        /// </summary>
        public Variable sliderIn;
        public Variable sliderOut;
        public Variable thumbIn;
        public Variable thumbOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The new slider value lands only in result, and valueOut below echoes the old input.
            // Value 5 dragged to 2 gives result 2 and valueOut 5 unless the graph feeds result
            // back into valueIn.
            result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.topValueIn.Value, (System.Single)this.bottomValueIn.Value, (UnityEngine.GUIStyle)this.sliderIn.Value, (UnityEngine.GUIStyle)this.thumbIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            topValueOut.Value = topValueIn.Value;
            bottomValueOut.Value = bottomValueIn.Value;
            sliderOut.Value = sliderIn.Value;
            thumbOut.Value = thumbIn.Value;

            // Triggers fire only after every output holds this call's values.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
