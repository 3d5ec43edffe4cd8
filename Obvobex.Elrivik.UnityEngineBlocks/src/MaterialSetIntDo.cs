/*
 * Graph block that writes an integer to a named shader property of the Material Instance, echoes
 * the name and value, and passes the instance on through result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.SetInt()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - value (Int32)\r\n")]
    [VisualLogicBlock("SetInt", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetIntDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable propertyNameIn;

        public Variable propertyNameOut;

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
            // An empty, non-Material or destroyed instance produces the message and fires Error,
            // skipping the write.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The value must unbox as int, so a boxed float such as 2f throws
            // InvalidCastException; a null name reaches Unity as null.
            material.SetInt((string)this.propertyNameIn.Value, (int)this.valueIn.Value);

            this.propertyNameOut.Value = this.propertyNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
 
            // Result is the instance that was just written, ready for the next block.
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
