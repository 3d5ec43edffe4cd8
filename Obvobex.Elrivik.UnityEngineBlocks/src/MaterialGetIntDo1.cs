/*
 * Integer read keyed by property ID, such as one from Shader.PropertyToID, storing the value in
 * result and echoing the ID before the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.GetInt()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInt", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetIntDo1 : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable nameIDIn;

        public Variable nameIDOut;

        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null, non-Material or destroyed input writes the message and takes Error.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The (int) cast unboxes, so the input must hold exactly an int; a boxed 3L, for
            // example, throws InvalidCastException and no outputs change.
            this.result.Value = material.GetInt((int)this.nameIDIn.Value);

            this.nameIDOut.Value = this.nameIDIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
