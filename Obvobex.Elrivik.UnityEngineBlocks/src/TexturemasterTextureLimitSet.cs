/*
 * Sets the static Texture.masterTextureLimit, the number of top mip levels dropped for all
 * textures. For example, 0 keeps full resolution and 1 halves each dimension. It then fires the
 * argument-less trigger and after it the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets masterTextureLimit (Int32) property of Texture"), VisualLogicBlock("masterTextureLimit", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TexturemasterTextureLimitSet : LogicBlock
    {
        public Variable masterTextureLimit;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The (int) cast has no check, so a non-integer value throws before any trigger fires.
            UnityEngine.Texture.masterTextureLimit = (int)masterTextureLimit.Value;


            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
