/*
 * Graph block that asks whether the Material Instance has a property with the given name, stores
 * the answer in result and branches on it, using the parameterless ActivateTrigger for true and
 * FALSE for false.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.HasProperty()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("HasProperty", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialHasPropertyDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable propertyNameIn;

        public Variable propertyNameOut;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered; with no Error output, no path writes an error
            // message.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast rather than the as-check: a value that is not a Material throws
            // InvalidCastException here.
            UnityEngine.Material material = (UnityEngine.Material)this.MaterialIn.Value;

            this.result.Value = material.HasProperty((string)this.propertyNameIn.Value);

            this.propertyNameOut.Value = this.propertyNameIn.Value;
 
            if ((bool)this.result.Value)
            {
            this.ActivateTrigger();
                return;
            }

            this.ActivateTrigger("FALSE");
        }
    }
}
