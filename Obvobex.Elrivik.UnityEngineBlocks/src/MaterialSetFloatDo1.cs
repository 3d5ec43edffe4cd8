/*
 * Graph block that writes a float to a shader property chosen by integer ID on the Material
 * Instance, echoes ID and value, and publishes the instance as result before continuing.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.SetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Single)\r\n")]
    [VisualLogicBlock("SetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetFloatDo1 : LogicBlock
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
            // Null, non-Material and destroyed inputs stop here on Error, leaving every other
            // output as it was.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Both casts unbox, so the value must be an exact boxed float and the ID an exact int;
            // a boxed double 1.0 throws InvalidCastException.
            material.SetFloat((int)this.nameIDIn.Value, (float)this.valueIn.Value);

            this.nameIDOut.Value = this.nameIDIn.Value;
            this.valueOut.Value = this.valueIn.Value;
 
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
