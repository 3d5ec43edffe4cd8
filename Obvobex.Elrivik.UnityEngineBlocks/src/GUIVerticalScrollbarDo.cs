/*
 * Wraps Unity's GUI.VerticalScrollbar without a style. In unboxes position, value, size and the
 * top and bottom values, calls Unity and stores the returned float in result. It then copies each
 * input to its output and fires the triggers.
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

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
    public class GUIVerticalScrollbarDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Unboxed as Single: a boxed Double or Int32 throws InvalidCastException and null throws
        /// NullReferenceException.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable sizeIn;
        public Variable sizeOut;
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
            // Only result reflects scrolling done in this call, and valueOut below repeats
            // valueIn. Value 1 scrolled to 6 gives result 6 and valueOut 1, so keeping the
            // position means feeding result back into valueIn.
            result.Value = UnityEngine.GUI.VerticalScrollbar((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.sizeIn.Value, (System.Single)this.topValueIn.Value, (System.Single)this.bottomValueIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            sizeOut.Value = sizeIn.Value;
            topValueOut.Value = topValueIn.Value;
            bottomValueOut.Value = bottomValueIn.Value;

            // Triggers fire after every output is set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
