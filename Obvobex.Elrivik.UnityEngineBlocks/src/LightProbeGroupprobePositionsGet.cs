/*
 * Reads the probePositions array from the LightProbeGroup in LightProbeGroupIn and publishes it on
 * probepositionsOut. OnInitializeDefaultData registers the "Exit" and "Error" triggers. In either
 * reports a missing group through errorMessage and "Error", or writes the array and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("probePositions", "UnityEngine/LightProbeGroup", ParentName = "LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return probePositions (Vector3[]) property of LightProbeGroup")]
    public class LightProbeGroupprobePositionsGet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        
        public Variable probepositionsOut;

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
            // The as cast yields null both when the input is empty and when it holds some other
            // type, so either case takes the error branch.
            UnityEngine.LightProbeGroup v = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
            Boolean test = v != null;
            if (!test) {
              errorMessage.Value = "LightProbeGroup is NULL";
              ActivateTrigger("Error");
              return;
            }
            else if (test) {
              probepositionsOut.Value = v.probePositions;
              ActivateTrigger();
              return;
            }
        }
    }
}
