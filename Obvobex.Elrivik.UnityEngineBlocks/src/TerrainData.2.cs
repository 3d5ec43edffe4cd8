/*
 * Wraps several UnityEngine.TerrainData members, plus its parameterless constructor, as visual
 * logic blocks, each with an entry method In that reads input variables and writes output
 * variables. Every block that takes an instance casts its TerrainData input with `as`. On null it
 * writes an error message, fires "Error" and returns before reading any other input. On success
 * the Unity call runs first, then the inputs are copied unchanged to their Out twins, and the
 * parameterless ActivateTrigger fires last. Blocks that modify or refresh the data hand the same
 * instance out through result, so a following block can keep working on it.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Calls RefreshPrototypes and forwards the same TerrainData reference, so the block can sit in
    /// the middle of a chain of TerrainData blocks.
    /// </summary>
    [VisualLogicBlockDescription(@"TerrainData.RefreshPrototypes()

Input parameters:
 - TerrainData Instance (TerrainData)

")]
    [VisualLogicBlock("RefreshPrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    public class TerrainDataRefreshPrototypesDo : LogicBlock
    {
        /// <summary>
        /// Input slot for the TerrainData to act on. Because of the `as` cast, a value of another
        /// type counts as null.
        /// </summary>
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(TerrainData), Name = "TerrainData")] public Variable result;

        /// <summary>
        /// Registers the Exit and Error output triggers. In fires Error by name, and the success
        /// path uses the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            data.RefreshPrototypes();
            // result is set only after RefreshPrototypes returns. If the call throws, neither
            // result nor any trigger is set here.
            result.Value = data;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns the int array from GetSupportedLayers for the rectangle given by the four inputs,
    /// and echoes each input to its Out twin: for example, xBaseIn 16 leaves xBaseOut 16.
    /// </summary>
    [VisualLogicBlock("GetSupportedLayers", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetSupportedLayers()

Input parameters:
 - TerrainData Instance (TerrainData)
 - xBase (Int32)
 - yBase (Int32)
 - totalWidth (Int32)
 - totalHeight (Int32)

Output parameters:
 - xBase (Int32)
 - yBase (Int32)
 - totalWidth (Int32)
 - totalHeight (Int32)
 - result (Int32[])
")]
    public class TerrainDataGetSupportedLayersDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        /// <summary>
        /// Each In/Out pair carries one argument. The Out side only mirrors the In value after the
        /// call and never reflects anything the Unity call did.
        /// </summary>
        public Variable xBaseIn, xBaseOut;
        public Variable yBaseIn, yBaseOut;
        public Variable totalWidthIn, totalWidthOut;
        public Variable totalHeightIn, totalHeightOut;
        /// <summary>
        /// Receives the int[] returned by GetSupportedLayers. Unlike the setter blocks, this block
        /// does not forward the TerrainData.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The (int) casts unbox the variable values, so every one of these inputs must hold a
            // boxed int. The call comes before the echo lines, so an exception here leaves result
            // and every Out variable unchanged.
            result.Value = data.GetSupportedLayers((int)xBaseIn.Value,(int)yBaseIn.Value,(int)totalWidthIn.Value,(int)totalHeightIn.Value);
			xBaseOut.Value = xBaseIn.Value;
			yBaseOut.Value = yBaseIn.Value;
			totalWidthOut.Value = totalWidthIn.Value;
			totalHeightOut.Value = totalHeightIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Reads the detail values of one layer over the rectangle given by xBase, yBase, width and
    /// height, and returns them as an int[,] in result. The five inputs are echoed to their Out
    /// twins afterwards.
    /// </summary>
    [VisualLogicBlock("GetDetailLayer", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetDetailLayer()

Input parameters:
 - TerrainData Instance (TerrainData)
 - xBase (Int32)
 - yBase (Int32)
 - width (Int32)
 - height (Int32)
 - layer (Int32)

Output parameters:
 - xBase (Int32)
 - yBase (Int32)
 - width (Int32)
 - height (Int32)
 - layer (Int32)
 - result (Int32[,])
")]
    public class TerrainDataGetDetailLayerDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        public Variable xBaseIn, xBaseOut;
        public Variable yBaseIn, yBaseOut;
        /// <summary>
        /// width and height have explicit Parameter attributes on both their In and Out sides, so
        /// each display name appears once as an input and once as an output.
        /// </summary>
        [Parameter(VariableType.In, typeof(int), Name = "width")] public Variable widthIn;
        [Parameter(VariableType.Out, typeof(int), Name = "width")] public Variable widthOut;
        [Parameter(VariableType.In, typeof(int), Name = "height")] public Variable heightIn;
        [Parameter(VariableType.Out, typeof(int), Name = "height")] public Variable heightOut;
        public Variable layerIn, layerOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // layerIn is unboxed like the coordinates, so it must also hold a boxed int before
            // GetDetailLayer is reached.
            result.Value = data.GetDetailLayer((int)xBaseIn.Value,(int)yBaseIn.Value,(int)widthIn.Value,(int)heightIn.Value,(int)layerIn.Value);
			xBaseOut.Value = xBaseIn.Value;
			yBaseOut.Value = yBaseIn.Value;
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			layerOut.Value = layerIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Writes an int[,] into one detail layer starting at xBase, yBase, then returns the
    /// TerrainData in result. The details array reference itself is passed on, not a copy.
    /// </summary>
    [VisualLogicBlock("SetDetailLayer", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.SetDetailLayer()

Input parameters:
 - TerrainData Instance (TerrainData)
 - xBase (Int32)
 - yBase (Int32)
 - layer (Int32)
 - details (Int32[,])

Output parameters:
 - xBase (Int32)
 - yBase (Int32)
 - layer (Int32)
 - details (Int32[,])
")]
    public class TerrainDataSetDetailLayerDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        public Variable xBaseIn, xBaseOut;
        public Variable yBaseIn, yBaseOut;
        public Variable layerIn, layerOut;
        public Variable detailsIn, detailsOut;
        [Parameter(VariableType.Out, typeof(TerrainData), Name = "TerrainData")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // detailsIn is cast explicitly to int[,], so an array of another shape or element
            // type, such as int[] or float[,], throws before SetDetailLayer runs.
            data.SetDetailLayer((int)xBaseIn.Value,(int)yBaseIn.Value,(int)layerIn.Value,(int[,])detailsIn.Value);
			xBaseOut.Value = xBaseIn.Value;
			yBaseOut.Value = yBaseIn.Value;
			layerOut.Value = layerIn.Value;
			// Arrays are reference types, so detailsOut refers to the same array as detailsIn, and
			// later changes to it show through both variables.
			detailsOut.Value = detailsIn.Value;
            result.Value = data;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns the float[,,] from GetAlphamaps for the area starting at x, y with the given width
    /// and height, and echoes the four ints to their Out twins.
    /// </summary>
    [VisualLogicBlockDescription(@"TerrainData.GetAlphamaps()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Int32)
 - y (Int32)
 - width (Int32)
 - height (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - width (Int32)
 - height (Int32)
 - result (Single[,,])
")]
    [VisualLogicBlock("GetAlphamaps", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    public class TerrainDataGetAlphamapsDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        [Parameter(VariableType.In, typeof(int), Name = "x")] public Variable xIn;
        [Parameter(VariableType.Out, typeof(int), Name = "x")] public Variable xOut;
        [Parameter(VariableType.In, typeof(int), Name = "y")] public Variable yIn;
        [Parameter(VariableType.Out, typeof(int), Name = "y")] public Variable yOut;
        [Parameter(VariableType.In, typeof(int), Name = "width")] public Variable widthIn;
        [Parameter(VariableType.Out, typeof(int), Name = "width")] public Variable widthOut;
        [Parameter(VariableType.In, typeof(int), Name = "height")] public Variable heightIn;
        [Parameter(VariableType.Out, typeof(int), Name = "height")] public Variable heightOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // All four inputs are unboxed as int. The echo assignments run only after GetAlphamaps
            // returns.
            result.Value = data.GetAlphamaps((int)xIn.Value,(int)yIn.Value,(int)widthIn.Value,(int)heightIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Writes the float[,,] map at offset x, y, forwards the TerrainData in result, and passes the
    /// same map array on through mapOut.
    /// </summary>
    [VisualLogicBlockDescription(@"TerrainData.SetAlphamaps()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Int32)
 - y (Int32)
 - map (Single[,,])

Output parameters:
 - x (Int32)
 - y (Int32)
 - map (Single[,,])
")]
    [VisualLogicBlock("SetAlphamaps", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    public class TerrainDataSetAlphamapsDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        [Parameter(VariableType.In, typeof(int), Name = "x")] public Variable xIn;
        [Parameter(VariableType.Out, typeof(int), Name = "x")] public Variable xOut;
        [Parameter(VariableType.In, typeof(int), Name = "y")] public Variable yIn;
        [Parameter(VariableType.Out, typeof(int), Name = "y")] public Variable yOut;
        public Variable mapIn, mapOut;
        [Parameter(VariableType.Out, typeof(TerrainData), Name = "TerrainData")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The map cast requires a three-dimensional float array, and the x and y casts require
            // boxed ints. A failed cast throws before SetAlphamaps runs.
            data.SetAlphamaps((int)xIn.Value,(int)yIn.Value,(float[,,])mapIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			mapOut.Value = mapIn.Value;
            result.Value = data;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Reads GetInstanceID from the TerrainData into result. The System.Obsolete attribute makes
    /// the compiler warn wherever this class is referenced.
    /// </summary>
    [VisualLogicBlockDescription(@"TerrainData.GetInstanceID()

Input parameters:
 - TerrainData Instance (TerrainData)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Do")]
    [System.Obsolete]
    public class TerrainDataGetInstanceIDDo : LogicBlock
    {
        public Variable TerrainDataIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(int), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainData data = TerrainDataIn.Value as TerrainData;

            if (data == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = data.GetInstanceID();
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Creates a new TerrainData from no inputs, so this block has no instance check, only a catch
    /// around construction.
    /// </summary>
    [VisualLogicBlockDescription(@"TerrainData Constructor

Output parameters:
 - result (Instance of TerrainData)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/TerrainData", ParentName = "TerrainData Create")]
    public class TerrainDataConstructor : LogicBlock
    {
        /// <summary>
        /// Holds the new TerrainData after success. It is left untouched when construction throws.
        /// </summary>
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // ActivateTrigger sits inside the try, so anything it throws back here also reaches
            // the bare catch and leads to the Error trigger. The message carries no exception
            // details.
            try {
                // Constructor without any parameter
                result.Value = new TerrainData();

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
