/*
 * Wraps the GUI.SelectionGrid overload whose buttons come from a GUIContent array arranged in rows
 * of xCount. In casts the inputs and calls Unity. It writes the returned index to result, copies
 * the inputs to their outputs and fires the triggers last.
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
 - contents (GUIContent[])
 - xCount (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - selected (Int32)
 - contents (GUIContent[])
 - xCount (Int32)
 - style (GUIStyle)
 - result (Int32)
")]
    public class GUISelectionGridDo5 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        /// <summary>
        /// Reference-cast to GUIContent[], so null is not rejected here; any other array type
        /// throws InvalidCastException.
        /// </summary>
        public Variable contentsIn;
        public Variable contentsOut;
        /// <summary>
        /// Columns per row: with five contents and xCount 2, the grid has rows of 2, 2 and 1.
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
            // The new selection appears only in result. With selected 0, clicking the fourth entry
            // gives result 3 while selectedOut stays 0, so the graph must feed result back to
            // selectedIn.
            result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)this.positionIn.Value, (System.Int32)this.selectedIn.Value, (UnityEngine.GUIContent[])this.contentsIn.Value, (System.Int32)this.xCountIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            contentsOut.Value = contentsIn.Value;
            xCountOut.Value = xCountIn.Value;
            styleOut.Value = styleIn.Value;

            // Fired after every output is written.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
