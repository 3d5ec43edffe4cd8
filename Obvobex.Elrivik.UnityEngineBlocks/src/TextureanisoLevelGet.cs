/*
 * Reads anisoLevel from the Texture held in TextureIn into anisolevelOut and continues on the
 * argument-less trigger. When TextureIn holds no Texture, it writes "Texture is NULL" to
 * errorMessage and fires Error, and anisolevelOut is left as it was.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return anisoLevel (Int32) property of Texture"), VisualLogicBlock("anisoLevel", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TextureanisoLevelGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(System.Int32), Name = "anisoLevel")]
        public Variable anisolevelOut;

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
            // The as cast yields null for an empty or non-Texture value. The != test then uses
            // Unity's object comparison, so a destroyed texture also takes the Error path.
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
                anisolevelOut.Value = CastedValue.anisoLevel;
                ActivateTrigger();
            }

        }
    }
}
