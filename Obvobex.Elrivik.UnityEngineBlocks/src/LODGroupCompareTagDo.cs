/*
 * Exposes LODGroup.CompareTag as a visual logic block. In reads the LODGroup instance and the tag,
 * stores whether they match in result, copies the tag to its output, and then branches on that
 * result. OnInitializeDefaultData registers the "TRUE" and "FALSE" trigger names that In uses.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>LODGroup.CompareTag()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   tag (String)
    /// Output parameters:
    ///   tag (String)
    ///   result (Boolean)

    [VisualLogicBlockDescription(@"LODGroup.CompareTag()

Input parameters:
 - LODGroup Instance (LODGroup)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupCompareTagDo : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Exit, typeof(bool), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            // In activates "FALSE" by name when the tag does not match.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }


        [EntryTrigger]
        public void In()
        {
            // This is a direct cast with no Error path, so a value of any other type throws
            // InvalidCastException here.
            LODGroup lodGroup = (LODGroup)LODGroupIn.Value;
            result.Value = lodGroup.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch unboxes the value just stored, so it always matches what the result
            // output holds.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }

    }
}
