/*
 * Exposes the general GUI.Slider call, which takes explicit styles, an orientation flag and a
 * control id, as a visual logic block. In unboxes the value-type inputs, reference-casts the two
 * styles and calls Unity. It stores the returned float in result, mirrors all nine inputs onto
 * their outputs and fires the triggers at the end.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Slider", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.Slider()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)
 - result (Single)
")]
    public class GUISliderDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// valueIn, sizeIn, startIn and endIn are unboxed as Single. Any of them holding null or a
        /// non-float value makes In throw before result or any output is set.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable sizeIn;
        public Variable sizeOut;
        public Variable startIn;
        public Variable startOut;
        public Variable endIn;
        public Variable endOut;
        public Variable sliderIn;
        public Variable sliderOut;
        public Variable thumbIn;
        public Variable thumbOut;
        /// <summary>
        /// Unboxed as Boolean and passed as the horiz argument, so it must hold a boxed bool; null
        /// throws NullReferenceException.
        /// </summary>
        public Variable horizIn;
        public Variable horizOut;
        /// <summary>
        /// Passed to Unity as the control id and unboxed as Int32, so it must hold exactly a boxed
        /// int.
        /// </summary>
        public Variable idIn;
        public Variable idOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // result holds the value after this call's input, and valueOut only echoes valueIn.
            // With start 0, end 100 and value 20 dragged to 60, result is 60 but valueOut is 20.
            result.Value = UnityEngine.GUI.Slider((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.sizeIn.Value, (System.Single)this.startIn.Value, (System.Single)this.endIn.Value, (UnityEngine.GUIStyle)this.sliderIn.Value, (UnityEngine.GUIStyle)this.thumbIn.Value, (System.Boolean)this.horizIn.Value, (System.Int32)this.idIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            sizeOut.Value = sizeIn.Value;
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            sliderOut.Value = sliderIn.Value;
            thumbOut.Value = thumbIn.Value;
            horizOut.Value = horizIn.Value;
            idOut.Value = idIn.Value;

            // Fires both trigger kinds only after result and all nine outputs are assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
