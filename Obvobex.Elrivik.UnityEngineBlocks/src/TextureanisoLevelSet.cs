/*
 * Writes the integer in anisoLevelIn to the anisoLevel of the Texture in TextureIn, hands that
 * texture on through TextureOut and continues on the argument-less trigger. A missing or
 * non-Texture input writes errorMessage and fires Error without changing anything.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets anisoLevel (Int32) property of Texture"), VisualLogicBlock("anisoLevel", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TextureanisoLevelSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(System.Int32), Name = "anisoLevel")]
        public Variable anisoLevelIn;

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
                // anisoLevelIn is cast straight to int with no check of its own, so a wrong value
                // throws here. The texture is changed in place.
                CastedValue.anisoLevel = (int)anisoLevelIn.Value;


                // TextureOut is given the same texture object that was just modified, so later
                // blocks can keep working on it.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
