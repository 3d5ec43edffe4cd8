/*
 * Exposes the GUI.VerticalScrollbar overload that takes a GUIStyle. In unboxes the five value
 * inputs, reference-casts the style and calls Unity. It writes the returned float to result,
 * mirrors every input onto its output and fires the triggers last.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("VerticalScrollbar", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.VerticalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - style (GUIStyle)
 - result (Single)
")]
    public class GUIVerticalScrollbarDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Unboxed as Single together with sizeIn, topValueIn and bottomValueIn. Any of these
        /// holding the wrong boxed type or null makes In throw before any output changes.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable sizeIn;
        public Variable sizeOut;
        public Variable topValueIn;
        public Variable topValueOut;
        public Variable bottomValueIn;
        public Variable bottomValueOut;
        /// <summary>
        /// Reference-cast, so null passes to Unity as is; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public Variable styleIn;
        public Variable styleOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The scrolled value appears only in result; valueOut echoes the old input. With value
            // 2 scrolled to 7, result is 7 and valueOut 2 until the graph routes result back.
            result.Value = UnityEngine.GUI.VerticalScrollbar((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.sizeIn.Value, (System.Single)this.topValueIn.Value, (System.Single)this.bottomValueIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            sizeOut.Value = sizeIn.Value;
            topValueOut.Value = topValueIn.Value;
            bottomValueOut.Value = bottomValueIn.Value;
            styleOut.Value = styleIn.Value;

            // Fired once result and all six outputs are assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
