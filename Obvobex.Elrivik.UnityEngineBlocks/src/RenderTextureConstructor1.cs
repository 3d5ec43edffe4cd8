/*
 * Builds a new RenderTexture from width, height, depth and format inputs when its entry trigger
 * fires. On success the texture is stored in result, the four inputs are echoed to their outputs,
 * and ActivateTrigger() runs. Any exception instead sets errorMessage and fires Error.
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

Output parameters:
 - width (Int32)
 - height (Int32)
 - depth (Int32)
 - format (RenderTextureFormat)
 - result (Instance of RenderTexture)
 - errorMessage (String)
")]
    public class RenderTextureConstructor1 : LogicBlock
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
        /// Unlike width and height, these depth and format variables carry no Parameter attribute.
        /// </summary>
        public Variable depthIn;
        public Variable depthOut;

        public Variable formatIn;
        public Variable formatOut;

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
                result.Value = new RenderTexture((System.Int32)widthIn.Value, (System.Int32)heightIn.Value, (System.Int32)depthIn.Value, (RenderTextureFormat)formatIn.Value);
                
                // The echoes run only after construction succeeds, so on failure the outputs keep
                // their earlier values; for example, depth 24 in gives depth 24 out.
                widthOut.Value = widthIn.Value;
                heightOut.Value = heightIn.Value;
                depthOut.Value = depthIn.Value;
                formatOut.Value = formatIn.Value;
                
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
