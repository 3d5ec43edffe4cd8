/*
 * Float read that looks the property up by integer ID rather than by name, writing the value to
 * result and echoing the ID.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Single)\r\n")]
    public class MaterialGetFloatDo1 : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable nameIDIn;

        public Variable nameIDOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Error is raised for a null, non-Material or destroyed instance, and nothing after it
            // runs.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The (int) cast unboxes, so it needs an exact boxed int: a boxed long or float ID
            // throws InvalidCastException, and a null ID throws NullReferenceException.
            this.result.Value = material.GetFloat((int)this.nameIDIn.Value);

            this.nameIDOut.Value = this.nameIDIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
