/*
 * Reads the rigidbody property of the LightProbeGroup in LightProbeGroupIn and places it in
 * rigidbodyOut, typed as Rigidbody by its Parameter attribute. After the "Exit" and "Error"
 * triggers are registered, In checks the group first. A null or wrongly typed input yields the
 * fixed message and "Error"; a valid group yields the property value and a call to ActivateTrigger
 * with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of LightProbeGroup")]
    [Obsolete]
    public class LightProbeGrouprigidbodyGet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        
        [Parameter(VariableType.OutArgument, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
              // Only this branch writes rigidbodyOut; on the error path it keeps whatever it held
              // from an earlier run.
              rigidbodyOut.Value = v.rigidbody;
              ActivateTrigger();
              return;
            }
        }
    }
}
