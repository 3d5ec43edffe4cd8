/*
 * Exposes several UnityEngine GUIStyle methods and constructors, plus GUISkin font and style
 * properties, as visual logic blocks that read and write Variable pins. Every block registers an
 * Exit and an Error output trigger when its default data is initialized. The work happens in the
 * In entry trigger. Method and property blocks cast their instance pin with as, send a null or
 * wrongly typed instance to Error with a message, and otherwise call the Unity member, write the
 * outputs and call ActivateTrigger with no name. Constructor blocks instead wrap creation in
 * try/catch and route any exception to Error. Setter blocks change the given skin in place and
 * pass that same skin on through their output pin.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Measures content with a style. In reads a GUIStyle and a GUIContent from their pins, stores
    /// GUIStyle.CalcSize's Vector2 in result and echoes the content to contentOut.
    /// </summary>
    [VisualLogicBlockDescription("GUIStyle.CalcSize()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - result (Vector2)\r\n")]
    [VisualLogicBlock("CalcSize", "UnityEngine/GUIStyle", ParentName="GUIStyle Do")]
    public class GUIStyleCalcSizeDo: LogicBlock
    {
        /// <summary>
        /// Read with as, so an empty pin and a value that is not a GUIStyle both take the Error
        /// path with the same "is NULL" message.
        /// </summary>
        public Variable GUIStyleIn;
        /// <summary>
        /// Written only on the failure path; a successful run leaves whatever text the pin already
        /// held.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast directly to GUIContent. A value of another type throws InvalidCastException out of
        /// In instead of reaching Error, while a null reference passes the cast.
        /// </summary>
        public Variable contentIn;
        public Variable contentOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        
        /// <summary>
        /// Declares the two triggers this block can fire. In names Error explicitly and uses the
        /// parameterless ActivateTrigger for the normal exit.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// On a missing style it writes the message, fires Error and returns. Otherwise it
        /// measures, copies the input through and fires the normal exit.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GUIStyle instance = GUIStyleIn.Value as GUIStyle;
            if (instance == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                // Without this return, execution would go on to call CalcSize on a null style and
                // also fire the normal exit.
                return;
            }
            
            // CalcSize measures the content as laid out on one line by this style and does not
            // account for word wrap; CalcHeight covers a fixed width.
            result.Value = instance.CalcSize((GUIContent)contentIn.Value);
            // Result is assigned first, so if CalcSize or the cast throws, neither result nor
            // contentOut changes and no trigger fires.
            contentOut.Value = contentIn.Value;
            // Every output has been written before this call.
            ActivateTrigger();
        }
        
    }
    
    
    /// <summary>
    /// Wraps GUIStyle.CalcScreenSize, which turns a content-area size into the size of the whole
    /// element drawn with this style, and echoes the input size.
    /// </summary>
    [VisualLogicBlock("CalcScreenSize", "UnityEngine/GUIStyle", ParentName="GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcScreenSize()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - contentSize (Vector2)\r\n\r\nOutput parameters:\r\n - contentSize (Vector2)\r\n - result (Vector2)\r\n")]
    public class GUIStyleCalcScreenSizeDo: LogicBlock
    {
        /// <summary>
        /// Same null and type check as the other style blocks: the as cast yields null for a wrong
        /// type.
        /// </summary>
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unboxed with (Vector2). An empty pin throws NullReferenceException and any other boxed
        /// type throws InvalidCastException; In catches neither.
        /// </summary>
        public Variable contentSizeIn;
        public Variable contentSizeOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A GUIStyle is not a UnityEngine.Object, so this is a plain reference check with no
            // destroyed-object case.
            GUIStyle instance = GUIStyleIn.Value as GUIStyle;
            if (instance == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The cast runs before the call, so a bad size input stops the block before any pin is
            // written.
            result.Value = instance.CalcScreenSize((Vector2)contentSizeIn.Value);
            // Echoes the input size so the pass-through pin mirrors the input.
            contentSizeOut.Value = contentSizeIn.Value;
            ActivateTrigger();
        }
        
    }
    
    
    /// <summary>
    /// Wraps GUIStyle.CalcHeight, the height the content needs when laid out at a given width with
    /// this style. Content and width are both echoed.
    /// </summary>
    [VisualLogicBlock("CalcHeight", "UnityEngine/GUIStyle", ParentName="GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcHeight()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - content (GUIContent)\r\n - width (Single)\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - width (Single)\r\n - result (Single)\r\n")]
    public class GUIStyleCalcHeightDo: LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable contentIn;
        public Variable contentOut;
        /// <summary>
        /// The (float) unboxing needs exactly a boxed float. For example, 200 stored as an int or a
        /// double throws InvalidCastException rather than converting to 200f.
        /// </summary>
        [Parameter(VariableType.In, typeof(float), Name="width")]
        public Variable widthIn;
        [Parameter(VariableType.Out, typeof(float), Name="width")]
        public Variable widthOut;
        /// <summary>
        /// Receives CalcHeight's single-precision height for the given content and width.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUIStyle instance = GUIStyleIn.Value as GUIStyle;
            if (instance == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Both casts run before CalcHeight. If either throws, no output is touched and no
            // trigger fires.
            result.Value = instance.CalcHeight((GUIContent)contentIn.Value, (float)widthIn.Value);
            contentOut.Value = contentIn.Value;
            // Width is echoed in the same way as the content, after result has been written.
            widthOut.Value = widthIn.Value;
            ActivateTrigger();
        }
        
    }
    
    
    /// <summary>
    /// Wraps GUIStyle.CalcMinMaxWidth, which reports through out parameters the narrowest and
    /// widest widths the content can take with this style.
    /// </summary>
    [VisualLogicBlockDescription("GUIStyle.CalcMinMaxWidth()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - minWidth (Single)\r\n - maxWidth (Single)\r\n")]
    [VisualLogicBlock("CalcMinMaxWidth", "UnityEngine/GUIStyle", ParentName="GUIStyle Do")]
    public class GUIStyleCalcMinMaxWidthDo: LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable contentIn;
        public Variable contentOut;
        /// <summary>
        /// Both width pins are filled from locals once the call returns.
        /// </summary>
        public Variable minWidthOut;
        public Variable maxWidthOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A wrong type and a null value are indistinguishable here; both produce the same
            // message.
            GUIStyle instance = GUIStyleIn.Value as GUIStyle;
            if (instance == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Locals are required because C# cannot pass a property such as Variable.Value as an
            // out argument.
            float minWidth;
            float maxWidth;
            // If the GUIContent cast throws, the method exits before any pin, including
            // contentOut, is written.
            instance.CalcMinMaxWidth((GUIContent)contentIn.Value, out minWidth, out maxWidth);
            
            contentOut.Value = contentIn.Value;
            // Copies the first out value; maxWidth follows on the next line, and both are set
            // before the trigger fires.
            minWidthOut.Value = minWidth;
            maxWidthOut.Value = maxWidth;
            result.Value = instance;
            ActivateTrigger();
        }
        
    }
    
    
    ////////CONSTRUCTOR//////////
    [VisualLogicBlockDescription("GUIStyle Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of GUIStyle)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName="GUIStyle Create")]
    public class GUIStyleConstructor: LogicBlock
    {
        /// <summary>
        /// Receives a new default GUIStyle on each run; a later run overwrites the pin with another
        /// new object.
        /// </summary>
        public Variable result;
        /// <summary>
        /// Set only inside the catch, so a successful creation never writes it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// The block has no input pins, so there is no null check. The only failure path is an
        /// exception during construction.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Any exception is caught and mapped to the Error trigger. Its type and message are
            // discarded, and only the fixed text is reported.
            try
            {
                result.Value = new GUIStyle();
                // ActivateTrigger is inside the try, so an exception it throws is also caught and
                // reported as a creation error even though result was already set.
                ActivateTrigger();
            }
            catch (Exception)
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    
    /// <summary>
    /// Copies an existing style: the GUIStyle(GUIStyle) constructor builds a new style from other's
    /// settings, and the input is echoed to otherOut.
    /// </summary>
    [VisualLogicBlockDescription("GUIStyle Constructor\r\n\r\nInput parameters:\r\n - other (GUIStyle)\r\n\r\nOutput parameters:\r\n - other (GUIStyle)\r\n - result (Instance of GUIStyle)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName="GUIStyle Create")]
    public class GUIStyleConstructor1: LogicBlock
    {
        /// <summary>
        /// Cast directly rather than with as, so a wrong type throws inside the try and ends on the
        /// Error trigger.
        /// </summary>
        public Variable otherIn;
        public Variable otherOut;
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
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
                // Any failure from the cast or the constructor lands in the catch below.
                result.Value = new GUIStyle((GUIStyle)otherIn.Value);
                
                // Reached only after construction succeeds, so a failed construction updates
                // neither result nor otherOut.
                otherOut.Value = otherIn.Value;
                ActivateTrigger();
            }
            catch (Exception)
            {
                // Same fixed message as the parameterless constructor block, so the two failure
                // causes cannot be told apart from this pin.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    
    ///////////GET and SET FIELDS////////////
    [VisualLogicBlockDescription("Return font (Font) property of GUISkin")]
    [VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkinfontGet: LogicBlock
    {
        /// <summary>
        /// GUISkin derives from UnityEngine.Object, whose overloaded == makes a destroyed skin
        /// compare equal to null. Such a skin goes to Error like a missing one.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Typed as Font; the getter hands over whatever the skin holds.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Font), Name="font")]
        public Variable fontOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for any value that is not a GUISkin, so a wrongly typed input
            // also reads as "GUISkin is NULL".
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // The value is passed on as read, null included, and the block still takes the
                // normal exit.
                fontOut.Value = instance.font;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Assigns a Font to the skin and passes the same skin object on through GUISkinOut, so later
    /// blocks receive the modified skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets font (Font) property of GUISkin")]
    [VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkinfontSet: LogicBlock
    {
        /// <summary>
        /// Checked before fontIn is read, so a missing skin fails without touching the font input.
        /// </summary>
        public Variable GUISkinIn;
        [Parameter(VariableType.In, typeof(Font), Name="font")]
        public Variable fontIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Direct cast: a null pin passes the cast and is handed to the font setter. A
                // non-Font value throws InvalidCastException, which In does not catch.
                instance.font = (Font)fontIn.Value;
                // Outputs the same instance that was modified, after the assignment has succeeded.
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Returns the GUIStyle the skin uses for boxes, following the same null check and normal exit
    /// as the other getters.
    /// </summary>
    [VisualLogicBlockDescription("Return box (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("box", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkinboxGet: LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Carries no Parameter attribute, unlike fontOut; its declared type comes only from the
        /// block's description text.
        /// </summary>
        public Variable boxOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // The skin is known to be non-null here, so the only way to leave is the normal
                // exit.
                boxOut.Value = instance.box;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Replaces the skin's box style with the style on boxIn and outputs the changed skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets box (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("box", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkinboxSet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable boxIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // A non-GUIStyle value throws InvalidCastException before the assignment, leaving
                // the skin's box style unchanged.
                instance.box = (GUIStyle)boxIn.Value;
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Reads the label style from the skin; a missing or destroyed skin goes to Error.
    /// </summary>
    [VisualLogicBlockDescription("Return label (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkinlabelGet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable labelOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Written only when the skin check passes; on Error this pin keeps its earlier
                // value.
                labelOut.Value = instance.label;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Replaces the label style on the given skin and forwards that skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets label (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkinlabelSet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable labelIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // The skin is changed before GUISkinOut is written, so a failed cast leaves both
                // the skin and the output pin as they were.
                instance.label = (GUIStyle)labelIn.Value;
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Reads the textField style from the skin into textfieldOut.
    /// </summary>
    [VisualLogicBlockDescription("Return textField (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textField", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkintextFieldGet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textfieldOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Same pattern as the other getters: read, write the pin, then fire the normal
                // exit.
                textfieldOut.Value = instance.textField;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Replaces the textField style on the skin and forwards the skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets textField (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textField", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkintextFieldSet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textFieldIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Direct cast of the input: a wrong type throws out of In, while null passes the
                // cast and reaches the property setter.
                instance.textField = (GUIStyle)textFieldIn.Value;
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Reads the textArea style from the skin into textareaOut.
    /// </summary>
    [VisualLogicBlockDescription("Return textArea (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textArea", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkintextAreaGet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textareaOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Only the skin is an input, so this getter needs no other cast.
                textareaOut.Value = instance.textArea;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Replaces the textArea style on the skin and forwards the skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets textArea (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textArea", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkintextAreaSet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textAreaIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // Changes the shared skin object, so every holder of a reference to this skin is
                // affected.
                instance.textArea = (GUIStyle)textAreaIn.Value;
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Reads the button style from the skin into buttonOut.
    /// </summary>
    [VisualLogicBlockDescription("Return button (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("button", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkinbuttonGet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable buttonOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // The pin gets the style as read from the skin, with no further checks.
                buttonOut.Value = instance.button;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Replaces the button style on the skin and forwards the skin.
    /// </summary>
    [VisualLogicBlockDescription("Sets button (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("button", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
    public class GUISkinbuttonSet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable buttonIn;
        public Variable GUISkinOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // As in the other setters, the assignment comes before the output and the trigger,
                // so a throw here skips both.
                instance.button = (GUIStyle)buttonIn.Value;
                GUISkinOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
    
    
    /// <summary>
    /// Reads the toggle style from the skin into toggleOut, using the same null check and trigger
    /// pattern as the other GUISkin getters.
    /// </summary>
    [VisualLogicBlockDescription("Return toggle (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("toggle", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
    public class GUISkintoggleGet: LogicBlock
    {
        public Variable GUISkinIn;
        public Variable toggleOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A null or destroyed skin, or a value of another type, fails here before the property
            // is read.
            GUISkin instance = GUISkinIn.Value as GUISkin;
            if (instance == null)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                // The only success path: write the pin, then fire the normal exit.
                toggleOut.Value = instance.toggle;
                ActivateTrigger();
            }
        }
    }
}
