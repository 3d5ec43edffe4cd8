/*
 * Reads the transform property of the LightProbeGroup in LightProbeGroupIn and places it in
 * transformOut, typed as Transform by its Parameter attribute. In checks the cast input against
 * null first. On failure it writes a fixed message and fires "Error". On success it stores the
 * property and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of LightProbeGroup")]
    [Obsolete]
    public class LightProbeGrouptransformGet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        
        [Parameter(VariableType.OutArgument, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.LightProbeGroup v = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
            Boolean test = v != null;
            if (!test) {
              errorMessage.Value = "LightProbeGroup is NULL";
              ActivateTrigger("Error");
              return;
            }
            else if (test) {
              // This path leaves errorMessage untouched, so a message from an earlier failed run
              // can still be read from it after a successful one.
              transformOut.Value = v.transform;
              ActivateTrigger();
              return;
            }
        }
    }
}
