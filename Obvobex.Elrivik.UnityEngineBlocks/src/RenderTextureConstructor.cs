/*
 * Builds a new RenderTexture from width, height, depth, format and readWrite inputs when its entry
 * trigger fires. On success the texture is stored in result, each input is echoed to its matching
 * output, and ActivateTrigger() runs. Any exception instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName = "RenderTexture Create")]
    [VisualLogicBlockDescription(@"RenderTexture Constructor

Input parameters:
 - width (Int32)
 - height (Int32)
 - depth (Int32)
 - format (RenderTextureFormat)
 - readWrite (RenderTextureReadWrite)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depth (Int32)
 - format (RenderTextureFormat)
 - readWrite (RenderTextureReadWrite)
 - result (Instance of RenderTexture)
 - errorMessage (String)
")]
    public class RenderTextureConstructor : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(System.Int32), Name = "width")]
        public Variable widthIn;
        [Parameter(VariableType.Output, typeof(System.Int32), Name = "width")]
        public Variable widthOut;

        [Parameter(VariableType.Input, typeof(System.Int32), Name = "height")]
        public Variable heightIn;
        [Parameter(VariableType.Output, typeof(System.Int32), Name = "height")]
        public Variable heightOut;

        /// <summary>
        /// Unlike width and height, these depth, format and readWrite variables carry no Parameter
        /// attribute.
        /// </summary>
        public Variable depthIn;
        public Variable depthOut;

        public Variable formatIn;
        public Variable formatOut;

        public Variable readWriteIn;
        public Variable readWriteOut;

        public Variable result;

        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The input casts are inside the try as well, so an input of the wrong type also
                // ends on the Error path.
                result.Value = new RenderTexture((System.Int32)widthIn.Value, (System.Int32)heightIn.Value, (System.Int32)depthIn.Value, (RenderTextureFormat)formatIn.Value, (RenderTextureReadWrite)readWriteIn.Value);
                
                // The echoes run only after the constructor returns, so on failure the outputs
                // keep their earlier values; for example, width 256 in gives width 256 out.
                widthOut.Value = widthIn.Value;
                heightOut.Value = heightIn.Value;
                depthOut.Value = depthIn.Value;
                formatOut.Value = formatIn.Value;
                readWriteOut.Value = readWriteIn.Value;
                
                ActivateTrigger();
            }
            catch
            {
                // The catch discards the exception, so every failure produces the same message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
