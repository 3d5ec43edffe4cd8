/*
 * Graph block that reads an integer shader property by name from the Material Instance, publishes
 * it through the declared Int32 result and echoes the property name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.GetInt()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInt", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetIntDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable propertyNameIn;

        public Variable propertyNameOut;

        /// <summary>
        /// Receives the boxed int returned by Material.GetInt; here result carries an explicit
        /// output Parameter declaration.
        /// </summary>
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
            // The as-cast plus Unity's null check route empty, wrong-typed and destroyed inputs to
            // Error.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // A null name passes the string cast as null and reaches Unity unchanged.
            this.result.Value = material.GetInt((string)this.propertyNameIn.Value);

            this.propertyNameOut.Value = this.propertyNameIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
