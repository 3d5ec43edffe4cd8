/*
 * Exposes the time and value fields of the UnityEngine.Keyframe struct as Get and Set logic
 * blocks. Get blocks unbox the struct from KeyframeIn and write one field to an output. Set blocks
 * unbox a copy, change one field and write that changed copy to KeyframeOut. Because Keyframe is a
 * value type, the value held by KeyframeIn is never altered. Each block fires its default trigger
 * and then its custom triggers, only after its output has been written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("time", "UnityEngine/Keyframe", ParentName="Keyframe Get"), VisualLogicBlockDescription("Return time (Single) property of Keyframe")]
    public class KeyframetimeGet : LogicBlock
    {
        public Variable KeyframeIn;
        [Parameter(VariableType.Out, typeof(float), Name="time")]
        public Variable timeOut;

        [EntryTrigger]
        public void In()
        {
            // This is an unboxing cast. A null input throws NullReferenceException and a different
            // boxed type throws InvalidCastException, both before any trigger fires.
            Keyframe keyframe = (Keyframe) this.KeyframeIn.Value;
            this.timeOut.Value = keyframe.time;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("time", "UnityEngine/Keyframe", ParentName="Keyframe Set"), VisualLogicBlockDescription("Sets time (Single) property of Keyframe")]
    public class KeyframetimeSet : LogicBlock
    {
        public Variable KeyframeIn;
        public Variable KeyframeOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(float), Name="time")]
        public Variable timeIn;

        [EntryTrigger]
        public void In()
        {
            // keyframe is a local copy, so the edit below affects only this struct until it is
            // stored in KeyframeOut.
            Keyframe keyframe = (Keyframe) this.KeyframeIn.Value;
            // (float) needs a boxed Single exactly: 1.5f works, but a boxed double 1.5 throws. For
            // an input with time 0 and timeIn 1.5f, KeyframeOut gets time 1.5 while KeyframeIn
            // still holds time 0.
            keyframe.time = (float) this.timeIn.Value;
            this.KeyframeOut.Value = keyframe;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("value", "UnityEngine/Keyframe", ParentName="Keyframe Get"), VisualLogicBlockDescription("Return value (Single) property of Keyframe")]
    public class KeyframevalueGet : LogicBlock
    {
        public Variable KeyframeIn;
        public Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            Keyframe keyframe = (Keyframe) this.KeyframeIn.Value;
            // The float field is boxed into valueOut.
            this.valueOut.Value = keyframe.value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("value", "UnityEngine/Keyframe", ParentName="Keyframe Set"), VisualLogicBlockDescription("Sets value (Single) property of Keyframe")]
    public class KeyframevalueSet : LogicBlock
    {
        public Variable KeyframeIn;
        public Variable KeyframeOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable valueIn;

        [EntryTrigger]
        public void In()
        {
            Keyframe keyframe = (Keyframe) this.KeyframeIn.Value;
            // Follows the same unbox, modify and store steps as the time setter. Only value
            // changes, so time and the tangents carry over from the input.
            keyframe.value = (float) this.valueIn.Value;
            this.KeyframeOut.Value = keyframe;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }
}
