/*
 * Wraps the GUI.SelectionGrid overload that lays out a Texture array in rows of xCount buttons. In
 * casts the inputs and calls Unity. It stores the returned selected index in result, mirrors each
 * input onto its output and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.SelectionGrid()

Input parameters:
 - position (Rect)
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - style (GUIStyle)
 - result (Int32)
")]
    public class GUISelectionGridDo4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Unboxed as Int32, so it must hold a boxed int. A boxed long or a float throws
        /// InvalidCastException, and null throws.
        /// </summary>
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable imagesIn;
        public Variable imagesOut;
        /// <summary>
        /// Columns per row: with six images and xCount 3, Unity draws two rows of three.
        /// </summary>
        public Variable xCountIn;
        public Variable xCountOut;
        public Variable styleIn;
        public Variable styleOut;
        [Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // result is the index chosen after this call's input, and selectedOut only echoes
            // selectedIn. With selected 1, clicking the fifth image gives result 4 and selectedOut
            // 1.
            result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)this.positionIn.Value, (System.Int32)this.selectedIn.Value, (UnityEngine.Texture[])this.imagesIn.Value, (System.Int32)this.xCountIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            xCountOut.Value = xCountIn.Value;
            styleOut.Value = styleIn.Value;

            // Triggers fire once result and all outputs hold this call's values.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
