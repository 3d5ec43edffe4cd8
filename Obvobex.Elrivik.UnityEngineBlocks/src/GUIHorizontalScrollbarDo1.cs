/*
 * Exposes the GUI.HorizontalScrollbar overload that takes a GUIStyle as a visual logic block. In
 * unboxes six inputs, passes them to Unity and writes the returned float to result. It then
 * mirrors every input onto its output, style included, and fires both trigger kinds at the end.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HorizontalScrollbar", "UnityEngine/GUI", ParentName="GUI Do")]
    [VisualLogicBlockDescription(@"GUI.HorizontalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)
 - result (Single)
")]
    public class GUIHorizontalScrollbarDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// The float inputs use unboxing casts and must hold boxed Single values; null or another
        /// numeric type makes In throw before any output is written.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable sizeIn;
        public Variable sizeOut;
        public Variable leftValueIn;
        public Variable leftValueOut;
        public Variable rightValueIn;
        public Variable rightValueOut;
        /// <summary>
        /// Cast with a reference cast, so null passes through to Unity unchanged; a non-GUIStyle
        /// object throws InvalidCastException.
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
            // Only result carries the value after user input. valueOut keeps the value passed in,
            // so with value 4 dragged to 9 the block reports result 9 and valueOut 4 until the
            // graph feeds 9 back in.
            result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.sizeIn.Value, (System.Single)this.leftValueIn.Value, (System.Single)this.rightValueIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            sizeOut.Value = sizeIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;
            styleOut.Value = styleIn.Value;

            // Fired after every assignment, so both triggers see a complete set of outputs.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
