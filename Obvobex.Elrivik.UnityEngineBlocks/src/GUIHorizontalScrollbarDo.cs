/*
 * Wraps Unity's immediate-mode GUI.HorizontalScrollbar as a visual logic block. When In runs, it
 * unboxes the five inputs and calls Unity. It stores the returned float in result, copies each
 * input to its matching output and then fires the triggers.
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

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - result (Single)
")]
    public class GUIHorizontalScrollbarDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "position")]
        public Variable positionOut;
        /// <summary>
        /// Read with an unboxing (System.Single) cast, so it must hold a boxed float: a boxed Int32
        /// or Double throws InvalidCastException and null throws NullReferenceException.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable sizeIn;
        public Variable sizeOut;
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
            // result is the scrollbar value after this call's input, but valueOut below still
            // mirrors valueIn. To keep a drag, the graph must feed result back into valueIn: value
            // 2 dragged to 5 gives result 5 while valueOut stays 2.
            result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect)this.positionIn.Value, (System.Single)this.valueIn.Value, (System.Single)this.sizeIn.Value, (System.Single)this.leftValueIn.Value, (System.Single)this.rightValueIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            sizeOut.Value = sizeIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;

            // Triggers fire last, after result and every output are assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
