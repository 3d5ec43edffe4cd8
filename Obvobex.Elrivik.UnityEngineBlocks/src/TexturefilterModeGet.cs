/*
 * Copies the filterMode of the Texture in TextureIn into filtermodeOut as a FilterMode value and
 * continues on the argument-less trigger. If TextureIn is empty, holds something other than a
 * Texture, or holds a destroyed texture, it writes "Texture is NULL" to errorMessage and fires
 * Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return filterMode (FilterMode) property of Texture"), VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturefilterModeGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.FilterMode), Name = "filterMode")]
        public Variable filtermodeOut;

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
            // as gives null rather than throwing for a non-Texture value, and Unity's overloaded
            // != treats destroyed objects as null, so one test covers all three cases.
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
                filtermodeOut.Value = CastedValue.filterMode;
                ActivateTrigger();
            }

        }
    }
}
