/*
 * Reads the rigidbody2D property of the LightProbeGroup in LightProbeGroupIn and stores it in
 * rigidbody2dOut, whose Parameter attribute types it as Rigidbody2D. The "Exit" and "Error"
 * triggers are registered up front. At run time a null group writes errorMessage and fires
 * "Error"; otherwise the value is stored and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody2D", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of LightProbeGroup")]
    public class LightProbeGrouprigidbody2DGet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        
        [Parameter(VariableType.OutArgument, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;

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
            // Because v is typed as a UnityEngine object, this comparison uses Unity's overloaded
            // equality, so a destroyed group is treated the same as a null one and goes to
            // "Error".
            Boolean test = v != null;
            if (!test) {
              errorMessage.Value = "LightProbeGroup is NULL";
              ActivateTrigger("Error");
              return;
            }
            else if (test) {
              rigidbody2dOut.Value = v.rigidbody2D;
              ActivateTrigger();
              return;
            }
        }
    }
}
