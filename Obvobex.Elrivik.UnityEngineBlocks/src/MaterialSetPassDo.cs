/*
 * Graph block that calls Material.SetPass with the pass index, keeps the boolean it returns in
 * result, echoes the index and branches: the parameterless trigger when true, FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetPass", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetPass()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - pass (Int32)\r\n\r\nOutput parameters:\r\n - pass (Int32)\r\n - result (Boolean)\r\n")]
    public class MaterialSetPassDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable passIn;

        public Variable passOut;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE are the only registered outputs, so no path writes an error message.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast: a non-Material value throws InvalidCastException here instead of
            // taking an Error path.
            UnityEngine.Material material = (UnityEngine.Material)this.MaterialIn.Value;

            this.result.Value = material.SetPass((int)this.passIn.Value);

            this.passOut.Value = this.passIn.Value;
 
            if ((bool)this.result.Value)
            {
            this.ActivateTrigger();
                return;
            }

            this.ActivateTrigger("FALSE");
        }
    }
}
