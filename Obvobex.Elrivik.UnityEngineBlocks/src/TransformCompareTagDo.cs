/*
 * Wraps Transform.CompareTag as a visual logic block with two branches. When In fires, it reads
 * the transform and tag inputs and stores the Boolean comparison in result. It copies the tag to
 * tagOut and then branches on result: the parameterless ActivateTrigger() when true, FALSE
 * otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.CompareTag()

Input parameters:
 - Transform Instance (Transform)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class TransformCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Read with a direct cast rather than as, so a value of another type throws
        /// InvalidCastException instead of choosing a branch.
        /// </summary>
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the TRUE and FALSE trigger names that In picks between after comparing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            Transform transform = (Transform)TransformIn.Value;
            result.Value = transform.CompareTag((string)tagIn.Value);
            // The outputs are assigned before either trigger fires. For example, with tag "Player"
            // on a matching object, result is true and tagOut is "Player" when the true branch
            // runs.
            tagOut.Value = tagIn.Value;
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
