/*
 * Exposes the static Texture.masterTextureLimit as an output through the named get-value handler.
 * The block has no entry trigger and no triggers of its own.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return masterTextureLimit (Int32) property of Texture"), VisualLogicBlock("masterTextureLimit", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturemasterTextureLimitGet : LogicBlock
    {
        /// <summary>
        /// This string must match the handler's method name below.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="masterTextureLimitOut_onGetValue")]
        public Variable masterTextureLimit;
        public void masterTextureLimitOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Texture.masterTextureLimit;
        }
    }
}
