/*
 * ID-keyed integer write: sets the property with the given nameID on the Material Instance to
 * value, echoes both inputs and hands the instance on as result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetInt", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetInt()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Int32)\r\n")]
    public class MaterialSetIntDo1 : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable nameIDIn;

        public Variable nameIDOut;

        public Variable valueIn;

        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, non-Material or destroyed instances leave through Error with the message set.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Both arguments are unboxing casts to int, so a null nameID or value throws
            // NullReferenceException and a boxed long throws InvalidCastException.
            material.SetInt((int)this.nameIDIn.Value, (int)this.valueIn.Value);

            this.nameIDOut.Value = this.nameIDIn.Value;
            this.valueOut.Value = this.valueIn.Value;
 
            // Written last, after the echoes, so result only changes when the write returned.
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
