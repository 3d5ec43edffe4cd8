/*
 * Graph block that copies the shader properties of the mat input onto the Material Instance, then
 * republishes mat and the updated instance as outputs before taking the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.CopyPropertiesFromMaterial()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - mat (Material)\r\n")]
    [VisualLogicBlock("CopyPropertiesFromMaterial", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialCopyPropertiesFromMaterialDo : LogicBlock
    {
        public Variable MaterialIn;

        /// <summary>
        /// Written only on the Error path, never on success.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable matIn;

        public Variable matOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null both for an empty input and for a value that is not a
            // Material, and Unity's equality also treats a destroyed material as null, so all
            // three cases end on Error.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            material.CopyPropertiesFromMaterial((UnityEngine.Material)this.matIn.Value);

            this.matOut.Value = this.matIn.Value;
 
            // Hands on the same instance that was just changed, so the next block acts on it.
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
