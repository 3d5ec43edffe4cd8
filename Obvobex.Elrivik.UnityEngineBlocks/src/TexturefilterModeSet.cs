/*
 * Applies the FilterMode in filterModeIn to the Texture held in TextureIn, passes that same
 * texture out through TextureOut and continues on the argument-less trigger. Without a usable
 * Texture it writes errorMessage and fires Error, and the filter mode is never touched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Texture"), VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TexturefilterModeSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(UnityEngine.FilterMode), Name = "filterMode")]
        public Variable filterModeIn;

        public Variable TextureOut;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A non-Texture value and a destroyed texture both end up failing the null test below,
            // not only an empty input.
            UnityEngine.Texture CastedValue = (TextureIn.Value as UnityEngine.Texture);
            bool isNotNull = (CastedValue != null);
            if (!isNotNull)
            {
                errorMessage.Value = "Texture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                // The cast to FilterMode is unchecked, so a value of another type throws here,
                // after the null test has already passed.
                CastedValue.filterMode = (UnityEngine.FilterMode)filterModeIn.Value;


                // The modified texture itself goes to TextureOut.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
