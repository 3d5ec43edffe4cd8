/*
 * Exposes the GUI.HorizontalSlider overload that takes separate slider and thumb GUIStyles. In
 * unboxes the numeric inputs and reference-casts the two styles. It calls Unity, writes the
 * returned float to result, mirrors every input onto its output and finally fires the triggers.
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
 - slider (GUIStyle)
 - thumb (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - result (Single)
")]
    public class GUIHorizontalSliderDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Unboxed as Single, so it must hold exactly a boxed float. Null or a boxed Int32 throws,
        /// and In then stops before writing any output.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable leftValueIn;
        public Variable leftValueOut;
        public Variable rightValueIn;
        public Variable rightValueOut;
        /// <summary>
        /// Reference-cast to GUIStyle, so null is passed on to Unity unchanged; the same holds for
        /// thumbIn.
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
            // The slider's new value lands only in result. valueOut below echoes the old input, so
            // value 3 moved to 8 yields result 8 and valueOut 3 unless the graph feeds result
            // back.
            result.Value = UnityEngine.GUI.HorizontalSlider((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.leftValueIn.Value, (System.Single)this.rightValueIn.Value, (UnityEngine.GUIStyle)this.sliderIn.Value, (UnityEngine.GUIStyle)this.thumbIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;
            sliderOut.Value = sliderIn.Value;
            thumbOut.Value = thumbIn.Value;

            // Fired after the six outputs and result are all assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
