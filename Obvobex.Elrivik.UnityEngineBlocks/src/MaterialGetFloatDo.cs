/*
 * Graph block that reads a float shader property by name from the Material Instance into result,
 * echoes the name and continues; a missing instance goes to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.GetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("GetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetFloatDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable propertyNameIn;

        public Variable propertyNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, non-Material and destroyed inputs all end on Error, with result left
            // untouched.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The boxed float lands in result before the name is echoed, so both are set once the
            // default trigger fires.
            this.result.Value = material.GetFloat((string)this.propertyNameIn.Value);

            this.propertyNameOut.Value = this.propertyNameIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
