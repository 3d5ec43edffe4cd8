/*
 * Graph block that turns on a shader keyword on the Material Instance, echoes the keyword to its
 * output and hands the instance on as result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Material.EnableKeyword()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
    [VisualLogicBlock("EnableKeyword", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialEnableKeywordDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable keywordIn;

        public Variable keywordOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A missing, non-Material or destroyed input stops here with a message on the Error
            // trigger, before any output is written.
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // A null keyword passes the string cast as null, while a value of another type throws
            // InvalidCastException here, leaving keywordOut and result unset.
            material.EnableKeyword((string)this.keywordIn.Value);

            this.keywordOut.Value = this.keywordIn.Value;
 
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}
