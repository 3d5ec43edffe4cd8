/*
 * Reads a rectangular block of pixels from a ProceduralTexture with GetPixels32(x, y, blockWidth,
 * blockHeight) and stores the Color32 array in result. Each of the four integer inputs has a
 * matching output. After the call, the inputs are copied across unchanged so later blocks can
 * reuse the same region. A null texture sets errorMessage and fires "Error" before any integer
 * input is read.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPixels32", "UnityEngine/ProceduralTexture", ParentName = "ProceduralTexture Do")]
    [VisualLogicBlockDescription(@"ProceduralTexture.GetPixels32()

Input parameters:
 - ProceduralTexture Instance (ProceduralTexture)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - result (Color32[])
")]
    public class ProceduralTextureGetPixels32Do : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// xIn and xOut share the display name "x" and differ only in InArgument versus
        /// OutArgument; the same pairing holds for y, blockWidth and blockHeight.
        /// </summary>
        [Parameter(VariableType.InArgument, typeof(Int32), Name = "x")]
        public Variable xIn;

        [Parameter(VariableType.OutArgument, typeof(Int32), Name = "x")]
        public Variable xOut;
        
        [Parameter(VariableType.InArgument, typeof(Int32), Name = "y")]
        public Variable yIn;

        [Parameter(VariableType.OutArgument, typeof(Int32), Name = "y")]
        public Variable yOut;
        
        [Parameter(VariableType.InArgument, typeof(Int32), Name = "blockWidth")]
        public Variable blockWidthIn;

        [Parameter(VariableType.OutArgument, typeof(Int32), Name = "blockWidth")]
        public Variable blockWidthOut;
        
        [Parameter(VariableType.InArgument, typeof(Int32), Name = "blockHeight")]
        public Variable blockHeightIn;

        [Parameter(VariableType.OutArgument, typeof(Int32), Name = "blockHeight")]
        public Variable blockHeightOut;
        
        [Parameter(VariableType.OutArgument, typeof(UnityEngine.Color32[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ProceduralTexture v = ProceduralTextureIn.Value as UnityEngine.ProceduralTexture;
            if (v == null) {
              errorMessage.Value = "ProceduralTexture Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            // Each input is cast to Int32 at the call, and In has no try, so a missing or
            // non-Int32 value, or an exception from GetPixels32, leaves every output unwritten and
            // fires no trigger. For example, x 0, y 0, blockWidth 4, blockHeight 2 asks for the
            // region 4 pixels wide and 2 high starting at the origin.
            result.Value = v.GetPixels32((Int32)xIn.Value, (Int32)yIn.Value, (Int32)blockWidthIn.Value, (Int32)blockHeightIn.Value);
            // The echoes run only after GetPixels32 returns and copy the raw input values, not the
            // cast Int32s.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            blockWidthOut.Value = blockWidthIn.Value;
            blockHeightOut.Value = blockHeightIn.Value;
            ActivateTrigger();
         }
    }
}
