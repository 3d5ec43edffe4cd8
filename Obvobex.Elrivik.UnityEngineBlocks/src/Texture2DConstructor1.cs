/*
 * Wraps the Texture2D constructor that also takes a TextureFormat and a mipmap flag. In casts the
 * four inputs, builds the texture, copies each input to its matching output and fires the unnamed
 * trigger. Any exception in that sequence sends control to Error with a fixed message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create")]
    [VisualLogicBlockDescription("Texture2D Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n - result (Instance of Texture2D)\r\n - errorMessage (String)\r\n")]
    public class Texture2DConstructor1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Int32), Name = "width")]
        public Variable widthIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "width")]
        public Variable widthOut;

        [Parameter(VariableType.Input, typeof(Int32), Name = "height")]
        public Variable heightIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "height")]
        public Variable heightOut;

        [Parameter(VariableType.Input, typeof(TextureFormat), Name = "format")]
        public Variable formatIn;
        [Parameter(VariableType.Output, typeof(TextureFormat), Name = "format")]
        public Variable formatOut;

        [Parameter(VariableType.Input, typeof(bool), Name = "mipmap")]
        public Variable mipmapIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "mipmap")]
        public Variable mipmapOut;

        [Parameter(VariableType.Output, typeof(Texture2D), Name = "result")]
        public Variable result;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These names must match the strings passed to ActivateTrigger in In.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // Each cast must match the boxed value's type, or it throws into the catch. With
                // mipmap true Unity allocates a full mip chain; for example, 256x256 gives 9
                // levels, from 256 down to 1. With mipmap false the texture has one level.
                result.Value = new Texture2D((Int32)widthIn.Value, (Int32)heightIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value);

                // These copies run only after construction succeeds, so on failure every echoed
                // output keeps its previous value.
                widthOut.Value = widthIn.Value;

                heightOut.Value = heightIn.Value;

                formatOut.Value = formatIn.Value;

                mipmapOut.Value = mipmapIn.Value;

                ActivateTrigger();
            }
            catch
            {
                // The caught exception is dropped and only this fixed text reaches errorMessage.
                // It is written before Error fires so that blocks on that path can read it.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

    }
}
