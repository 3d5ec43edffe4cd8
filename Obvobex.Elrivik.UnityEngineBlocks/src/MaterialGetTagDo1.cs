/*
 * Two-argument tag read: the tag name and fallback-search flag go to Material.GetTag with no
 * default string, the returned string goes to result, and both inputs are echoed before
 * continuing. A null, non-Material or destroyed instance goes to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetTag", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetTag()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - result (String)\r\n")]
    public class MaterialGetTagDo1 : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Input and output both carry the display name tag; only their VariableType separates
        /// them.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;

        public Variable searchFallbacksIn;

        public Variable searchFallbacksOut;

        [Parameter(VariableType.Output, typeof(String), Name = "result")]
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

            // searchFallbacksIn must hold a boxed bool: empty throws NullReferenceException,
            // another type throws InvalidCastException.
            this.result.Value = material.GetTag((string)this.tagIn.Value, (bool)this.searchFallbacksIn.Value);

            // Outputs are written only once GetTag has returned.
            this.tagOut.Value = this.tagIn.Value;
            this.searchFallbacksOut.Value = this.searchFallbacksIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
