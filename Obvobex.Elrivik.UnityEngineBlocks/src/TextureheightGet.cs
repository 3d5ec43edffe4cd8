/*
 * Reads the height of the Texture in TextureIn into heightOut and continues on the argument-less
 * trigger. When no live Texture is supplied, it writes "Texture is NULL" to errorMessage and fires
 * Error, and heightOut keeps its previous value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return height (Int32) property of Texture"), VisualLogicBlock("height", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TextureheightGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(System.Int32), Name = "height")]
        public Variable heightOut;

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
            // A value that is not a Texture becomes null through as, and Unity's != also counts a
            // destroyed texture as null, so both cases take the Error path.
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
                heightOut.Value = CastedValue.height;
                ActivateTrigger();
            }

        }
    }
}
