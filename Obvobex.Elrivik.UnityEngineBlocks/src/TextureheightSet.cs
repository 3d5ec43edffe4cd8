/*
 * Assigns the integer in heightIn to the height of the Texture in TextureIn, forwards that texture
 * through TextureOut and continues on the argument-less trigger. A missing, non-Texture or
 * destroyed input instead writes errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets height (Int32) property of Texture"), VisualLogicBlock("height", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TextureheightSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(System.Int32), Name = "height")]
        public Variable heightIn;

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
            // Both null and a value of another type arrive here as null, thanks to as.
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
                // heightIn is cast to int without a check, so a wrong value type throws at this
                // point.
                CastedValue.height = (int)heightIn.Value;


                // TextureOut is given the instance just changed, so blocks downstream see the new
                // height.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
