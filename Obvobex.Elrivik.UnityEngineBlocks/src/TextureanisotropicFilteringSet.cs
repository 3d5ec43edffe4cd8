/*
 * Sets the static Texture.anisotropicFiltering, which is one setting for all textures rather than
 * a property of one instance. It then fires the argument-less trigger, followed by the custom
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets anisotropicFiltering (AnisotropicFiltering) property of Texture"), VisualLogicBlock("anisotropicFiltering", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TextureanisotropicFilteringSet : LogicBlock
    {
        public Variable anisotropicFiltering;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The value is cast straight to AnisotropicFiltering with no check, so an unexpected
            // value throws before either trigger fires.
            UnityEngine.Texture.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)anisotropicFiltering.Value;


            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
