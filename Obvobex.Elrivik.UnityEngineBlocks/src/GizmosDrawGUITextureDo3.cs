/*
 * Wraps the static Gizmos.DrawGUITexture overload that takes a screen rectangle, a texture and
 * four integer borders. In() casts the inputs, draws the texture, copies each input to its
 * matching output, then fires the success trigger followed by the custom triggers. No instance is
 * read, so Exit is the only registered exit and no error output exists.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Gizmos.DrawGUITexture()
    /// 
    /// Input parameters:
    ///  - screenRect (Rect)
    ///  - texture (Texture)
    ///  - leftBorder (Int32)
    ///  - rightBorder (Int32)
    ///  - topBorder (Int32)
    ///  - bottomBorder (Int32)
    /// 
    /// Output parameters:
    ///  - screenRect (Rect)
    ///  - texture (Texture)
    ///  - leftBorder (Int32)
    ///  - rightBorder (Int32)
    ///  - topBorder (Int32)
    ///  - bottomBorder (Int32)
    /// </summary>
    [VisualLogicBlock("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawGUITexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n")]
    public class GizmosDrawGUITextureDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;
        /// <summary>
        /// Cast with (Texture); null passes the cast as null, and any other type throws because
        /// there is no Error exit.
        /// </summary>
        public Variable textureIn;
        public Variable textureOut;
        /// <summary>
        /// The four border inputs are each cast directly to int, so a value of another type throws
        /// when In() runs.
        /// </summary>
        public Variable leftBorderIn;
        public Variable leftBorderOut;
        public Variable rightBorderIn;
        public Variable rightBorderOut;
        public Variable topBorderIn;
        public Variable topBorderOut;
        public Variable bottomBorderIn;
        public Variable bottomBorderOut;
        

        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered, since no branch in In() fails over to an error path.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Arguments follow the call's order: left, right, top, then bottom border. Reordering
            // the border variables would apply each value to the wrong side.
            Gizmos.DrawGUITexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (int)leftBorderIn.Value, (int)rightBorderIn.Value, (int)topBorderIn.Value, (int)bottomBorderIn.Value);
            
            // Copies run only after the draw call returns, so a throwing cast or call leaves every
            // output at its earlier value.
            screenRectOut.Value = screenRectIn.Value;
            textureOut.Value = textureIn.Value;
            leftBorderOut.Value = leftBorderIn.Value;
            rightBorderOut.Value = rightBorderIn.Value;
            topBorderOut.Value = topBorderIn.Value;
            bottomBorderOut.Value = bottomBorderIn.Value;
            
            // The default trigger fires first, then the custom triggers, matching the true
            // returned by GetUseCustomTriggers.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true tells the block framework that this block fires custom triggers, which
        /// ActivateCustomTriggers in In() depends on.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
