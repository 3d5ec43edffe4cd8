/*
 * Wraps Component.CompareTag as a visual logic block. In reads the SliderJoint2D instance and the
 * tag input, stores the comparison in result and echoes the tag to tagOut. It then fires a trigger
 * chosen by that result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Checks if the gameObject tag matches a GameObject tag
    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.CompareTag()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [Obsolete]
    public class SliderJoint2DCompareTagDo : LogicBlock
    {
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Direct cast: a value of any other type throws InvalidCastException here, before
            // result or tagOut are written.
            UnityEngine.SliderJoint2D sliderJoint2D = (UnityEngine.SliderJoint2D)SliderJoint2DIn.Value;
            result.Value = sliderJoint2D.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch reads back the value just stored. For example, tag "Player" on an object
            // tagged "Player" stores true and takes the first branch, and any other tag takes
            // "FALSE".
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger(("FALSE"));
            }
        }
    }
}
