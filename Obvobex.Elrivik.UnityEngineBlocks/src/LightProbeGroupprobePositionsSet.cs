/*
 * Writes a Vector3 array from probePositionsIn into the probePositions of the LightProbeGroup
 * taken from LightProbeGroupIn. It then passes that same group on through LightProbeGroupOut, so
 * later blocks keep working with the changed object. A missing group sets errorMessage and fires
 * "Error" without touching any output.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("probePositions", "UnityEngine/LightProbeGroup", ParentName = "LightProbeGroup Set")]
    [VisualLogicBlockDescription("Sets probePositions (Vector3[]) property of LightProbeGroup")]
    public class LightProbeGroupprobePositionsSet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        
        public Variable probePositionsIn;

        public Variable LightProbeGroupOut;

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
              // The explicit cast lets a null input through as a null array, while a value of
              // another type makes the cast throw here, before LightProbeGroupOut is set or any
              // trigger fires.
              v.probePositions = ((UnityEngine.Vector3[])probePositionsIn.Value);
              LightProbeGroupOut.Value = v;
              ActivateTrigger();
              return;
            }
        }
    }
}
