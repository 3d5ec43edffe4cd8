/*
 * Three visual logic blocks wrap the overloads of Gizmos.DrawGUITexture: one takes a rectangle and
 * a texture, one adds a material, and one also adds four integer borders. When the graph enters
 * In, a block unboxes or casts its input variables and makes the draw call. It then copies each
 * input unchanged to its matching output and fires its trigger and its custom triggers. Each block
 * registers a single "Exit" output during default data setup and has no error output, so a bad
 * input shows up as an exception.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    
    [VisualLogicBlock("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
")]
    public class GizmosDrawGUITextureDo : LogicBlock
    {
        /// <summary>
        /// screenRect is unboxed to Rect, so a null or non-Rect value throws before anything is
        /// drawn.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
        /// <summary>
        /// The texture is cast rather than unboxed, since Texture is a class. A null value reaches
        /// the draw call as null, while a value of another type throws InvalidCastException.
        /// </summary>
        public Variable textureIn;
        public Variable textureOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            global::UnityEngine.Gizmos.DrawGUITexture((global::UnityEngine.Rect)screenRectIn.Value, (global::UnityEngine.Texture)textureIn.Value);
            // Outputs are written only after the draw returns. If a cast or the draw throws, the
            // outputs keep their old values and no trigger fires.
            screenRectOut.Value = screenRectIn.Value;
            textureOut.Value = textureIn.Value;


            // Both trigger calls come after every output assignment, so whatever these triggers
            // run can read the values just copied.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        /// <summary>
        /// Always returns true, matching the ActivateCustomTriggers call that In makes after
        /// ActivateTrigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Uses the same block name and category as the basic form and adds a Material, which is passed
    /// third to the draw call and copied to matOut.
    /// </summary>
    [VisualLogicBlockDescription(
@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - mat (Material)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - mat (Material)
")]
    [VisualLogicBlock("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    public class GizmosDrawGUITextureDo1 : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
        public Variable textureIn;
        public Variable textureOut;
        public Variable matIn;
        public Variable matOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            global::UnityEngine.Gizmos.DrawGUITexture((global::UnityEngine.Rect)screenRectIn.Value, (global::UnityEngine.Texture)textureIn.Value, (global::UnityEngine.Material)matIn.Value);
            screenRectOut.Value = screenRectIn.Value;
            textureOut.Value = textureIn.Value;
            matOut.Value = matIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Adds four Int32 borders, passed to Unity in the order left, right, top, bottom, followed by
    /// the material.
    /// </summary>
    [VisualLogicBlockDescription(
@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - mat (Material)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - mat (Material)
")]
    [VisualLogicBlock("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    public class GizmosDrawGUITextureDo2 : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
        public Variable textureIn;
        public Variable textureOut;
        public Variable leftBorderIn;
        public Variable leftBorderOut;
        public Variable rightBorderIn;
        public Variable rightBorderOut;
        public Variable topBorderIn;
        public Variable topBorderOut;
        public Variable bottomBorderIn;
        public Variable bottomBorderOut;
        public Variable matIn;
        public Variable matOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each border is unboxed as Int32, so only a boxed int such as 4 passes. A stored long
            // 4L or float 4f throws InvalidCastException instead of being converted.
            global::UnityEngine.Gizmos.DrawGUITexture((global::UnityEngine.Rect)screenRectIn.Value, (global::UnityEngine.Texture)textureIn.Value, (System.Int32)leftBorderIn.Value, (System.Int32)rightBorderIn.Value, (System.Int32)topBorderIn.Value, (System.Int32)bottomBorderIn.Value, (global::UnityEngine.Material)matIn.Value);
            screenRectOut.Value = screenRectIn.Value;
            textureOut.Value = textureIn.Value;
            leftBorderOut.Value = leftBorderIn.Value;
            rightBorderOut.Value = rightBorderIn.Value;
            topBorderOut.Value = topBorderIn.Value;
            bottomBorderOut.Value = bottomBorderIn.Value;
            matOut.Value = matIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
