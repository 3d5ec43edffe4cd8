/*
 * Graph block that reads a shader tag from the Material Instance, passing the tag name, the
 * fallback-search flag and a default string to Material.GetTag and putting the returned string in
 * result. All three inputs are copied to matching outputs after the call, and a missing instance
 * sends a message out on Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetTag", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetTag()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n - result (String)\r\n")]
    public class MaterialGetTagDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The tag input and output share the display name tag and are told apart only by their
        /// VariableType.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;

        public Variable searchFallbacksIn;

        public Variable searchFallbacksOut;

        public Variable defaultValueIn;

        public Variable defaultValueOut;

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

            // The bool unbox throws NullReferenceException when searchFallbacksIn is empty, while
            // null tag or default strings pass through as null.
            this.result.Value = material.GetTag((string)this.tagIn.Value, (bool)this.searchFallbacksIn.Value, (string)this.defaultValueIn.Value);

            // Echoes run only after GetTag returns, so a throwing call leaves every output
            // unchanged.
            this.tagOut.Value = this.tagIn.Value;
            this.searchFallbacksOut.Value = this.searchFallbacksIn.Value;
            this.defaultValueOut.Value = this.defaultValueIn.Value;
 
            this.ActivateTrigger();
        }
    }
}
