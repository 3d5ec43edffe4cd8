/*
 * Graph block that binds a ComputeBuffer to a named buffer property on the Material Instance,
 * echoes the name and buffer and hands the instance on as result; a null, non-Material or
 * destroyed instance goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.SetBuffer()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - buffer (ComputeBuffer)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - buffer (ComputeBuffer)\r\n")]
    [VisualLogicBlock("SetBuffer", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetBufferDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable propertyNameIn;

        public Variable propertyNameOut;

        public Variable bufferIn;

        public Variable bufferOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Both casts accept null, so an empty name or buffer reaches Unity as null; a value of
            // another type throws InvalidCastException and no outputs change.
            material.SetBuffer((string)this.propertyNameIn.Value, (UnityEngine.ComputeBuffer)this.bufferIn.Value);

            this.propertyNameOut.Value = this.propertyNameIn.Value;
            this.bufferOut.Value = this.bufferIn.Value;
 
            // The same material object that received the buffer, so chained blocks act on it.
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
