/*
 * Wraps the five-argument Texture2D constructor, which adds a linear flag to size, format and
 * mipmap. In casts every input, creates the texture into result and then echoes the five inputs to
 * their outputs before firing the unnamed trigger. If anything in the try throws, only
 * errorMessage is written and control leaves by Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create")]
    [VisualLogicBlockDescription("Texture2D Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n - linear (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n - linear (Boolean)\r\n - result (Instance of Texture2D)\r\n - errorMessage (String)\r\n")]
    public class Texture2DConstructor2 : LogicBlock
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

        [Parameter(VariableType.Input, typeof(bool), Name = "linear")]
        public Variable linearIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "linear")]
        public Variable linearOut;

        [Parameter(VariableType.Output, typeof(Texture2D), Name = "result")]
        public Variable result;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // The Error name registered here is the one In fires from its catch.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // With linear true the texture's data is treated as linear color, not sRGB. With
                // mipmap true a full chain is allocated; for example, 64x32 gives 7 levels, from
                // 64 down to 1. Each cast throws into the catch if its boxed value has another
                // type or is null.
                result.Value = new Texture2D((Int32)widthIn.Value, (Int32)heightIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value, (bool)linearIn.Value);

                // Echoing happens only after the constructor returns, so on failure the outputs
                // and result keep their previous values.
                widthOut.Value = widthIn.Value;

                heightOut.Value = heightIn.Value;

                formatOut.Value = formatIn.Value;

                mipmapOut.Value = mipmapIn.Value;

                linearOut.Value = linearIn.Value;

                ActivateTrigger();
            }
            catch
            {
                // The exception's own type and text are discarded. This message is set before
                // Error fires so that downstream blocks see it.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

    }
}
