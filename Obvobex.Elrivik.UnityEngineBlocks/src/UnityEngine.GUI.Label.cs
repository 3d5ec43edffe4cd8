/*
 * Wraps overloads of Unity's immediate-mode GUI.Label and GUI.DrawTexture as action blocks under
 * "GUI Do", one class per overload. Each block registers an "Exit" output trigger. Its In entry
 * trigger unboxes the inputs, makes the draw call, copies each input Value to the matching output,
 * and then calls ActivateTrigger and ActivateCustomTriggers. The outputs let a graph pass the same
 * position, text, texture or style on to later blocks. Because drawing is immediate mode, a block
 * draws only in the GUI pass where In runs, so it must be triggered again in each pass to stay
 * visible.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This is the text overload of GUI.Label. All six Label classes share the block name "Label",
    /// so only the class suffix and the parameter list tell them apart.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
")]
    public class GUILabelDo:LogicBlock
    {
        /// <summary>
        /// The In and Out parameters share the display name "position"; the VariableType is what
        /// separates them.
        /// </summary>
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.In,typeof(String),Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Out,typeof(String),Name = "text")]
        public Variable textOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // A Rect of (10, 10, 200, 20) draws the label with its top-left corner at x 10, y 10
            // in GUI coordinates, 200 wide and 20 high. The Rect unbox throws on null or a
            // non-Rect value, which skips the copies and both activation calls.
            GUI.Label(   (Rect) positionIn.Value, 
                        (System.String) textIn.Value
                );
            // The pass-through copies run only after drawing. If GUI.Label throws, the outputs
            // keep their previous values.
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            // Both outputs are set before either activation call runs.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// This is the texture overload. Unity draws the image inside position using the current skin's
    /// label style.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
")]
    public class GUILabelDo1:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // The Texture cast is a reference cast, so a null image gets through it, while an
            // object of another type throws InvalidCastException.
            GUI.Label(   (Rect) positionIn.Value, 
                        (UnityEngine.Texture) imageIn.Value
                );
            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// This GUIContent overload lets one block carry text, image and tooltip together.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
")]
    public class GUILabelDo2:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable contentIn;
        public Variable contentOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // A tooltip inside the content is picked up by Unity and exposed through GUI.tooltip,
            // which GUItooltipGet reads.
            GUI.Label(   (Rect) positionIn.Value, 
                        (GUIContent) contentIn.Value
                );
            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// Text with an explicit style: the look comes from styleIn rather than the skin's default
    /// label style.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
")]
    public class GUILabelDo3:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.In,typeof(String),Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Out,typeof(String),Name = "text")]
        public Variable textOut;
        public Variable styleIn;
        public Variable styleOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // C# evaluates arguments left to right, so a bad position throws before text or style
            // are unboxed.
            GUI.Label(   (Rect) positionIn.Value, 
                        (System.String) textIn.Value, 
                        (GUIStyle) styleIn.Value
                );
            // The style passes through as well, so later Label blocks can share it.
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// Texture with an explicit style. The style's alignment and padding decide where the image
    /// sits inside position.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
    public class GUILabelDo4:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable styleIn;
        public Variable styleOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // A null style or an object of another type in styleIn fails only at the cast it
            // reaches; earlier casts have already succeeded.
            GUI.Label(   (Rect) positionIn.Value, 
                        (UnityEngine.Texture) imageIn.Value, 
                        (GUIStyle) styleIn.Value
                );
            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// GUIContent with an explicit style, the most general Label overload in this file.
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.Label()

Input parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
")]
    public class GUILabelDo5:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable contentIn;
        public Variable contentOut;
        public Variable styleIn;
        public Variable styleOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            GUI.Label(   (Rect) positionIn.Value, 
                        (GUIContent) contentIn.Value, 
                        (GUIStyle) styleIn.Value
                );
            // Each of the three inputs is copied to its output in declaration order.
            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// This is the four-argument DrawTexture. Unlike Label, it draws only the texture, with no
    /// style or background.
    /// </summary>
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.DrawTexture()

Input parameters:
 - position (Rect)
 - image (Texture)
 - scaleMode (ScaleMode)
 - alphaBlend (Boolean)

Output parameters:
 - position (Rect)
 - image (Texture)
 - scaleMode (ScaleMode)
 - alphaBlend (Boolean)
")]
    public class GUIDrawTextureDo:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable scaleModeIn;
        public Variable scaleModeOut;
        public Variable alphaBlendIn;
        public Variable alphaBlendOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // With ScaleToFit, a 200 by 100 texture in a Rect (0, 0, 100, 100) is drawn at 100 by
            // 50, leaving 25 empty above and below. StretchToFill would stretch it to 100 by 100.
            // When alphaBlend is false, the texture's alpha is not blended.
            GUI.DrawTexture(   (Rect) positionIn.Value, 
                        (UnityEngine.Texture) imageIn.Value, 
                        (ScaleMode) scaleModeIn.Value, 
                        (System.Boolean) alphaBlendIn.Value
                );
            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            scaleModeOut.Value = scaleModeIn.Value;
            // All four inputs pass through unchanged, including the bool.
            alphaBlendOut.Value = alphaBlendIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// This three-argument overload leaves alphaBlend at Unity's default of true.
    /// </summary>
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.DrawTexture()

Input parameters:
 - position (Rect)
 - image (Texture)
 - scaleMode (ScaleMode)

Output parameters:
 - position (Rect)
 - image (Texture)
 - scaleMode (ScaleMode)
")]
    public class GUIDrawTextureDo1:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable scaleModeIn;
        public Variable scaleModeOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // ScaleMode is an enum, so the unbox accepts a boxed ScaleMode or a boxed int, but a
            // string such as "ScaleToFit" throws.
            GUI.DrawTexture(   (Rect) positionIn.Value, 
                        (UnityEngine.Texture) imageIn.Value, 
                        (ScaleMode) scaleModeIn.Value
                );
            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            scaleModeOut.Value = scaleModeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// This two-argument overload uses Unity's defaults, StretchToFill with alpha blending. For
    /// example, a 64 by 32 texture fills a 100 by 100 Rect completely.
    /// </summary>
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do"),VisualLogicBlockDescription(@"GUI.DrawTexture()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
")]
    public class GUIDrawTextureDo2:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Rect),Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out,typeof(Rect),Name = "position")]
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            GUI.DrawTexture(   (Rect) positionIn.Value, 
                        (UnityEngine.Texture) imageIn.Value
                );
            // Only two values pass through here, matching the two inputs.
            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            // This returns true like every Set block in this file, matching the
            // ActivateCustomTriggers call in In.
            return true;
        }
    }

}
