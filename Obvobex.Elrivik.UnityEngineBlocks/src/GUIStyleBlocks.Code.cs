/*
 * Exposes individual GUIStyle properties, and its Draw method, as visual logic blocks, with one
 * class for each Set, Get or Do operation. Every block follows the same order:
 * OnInitializeDefaultData registers the Exit and Error output triggers, and the In entry method
 * then reads a GUIStyle from GUIStyleIn with an as conversion, so a null value and a value of
 * another type both take the Error path. On success a Set block writes its input onto that same
 * style object and republishes it on GUIStyleOut, a Get block copies one property into its output
 * variable, and the Draw block echoes its arguments. Each then calls the parameterless
 * ActivateTrigger. On failure the error text is stored before Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for fixedWidth. GUIStyle is a reference type, so the change lands on the object
	/// the graph already holds, and any other variable holding that style sees the new width too;
	/// GUIStyleOut receives the same reference, not a copy.
	/// </summary>
	[VisualLogicBlock("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets fixedWidth (Single) property of GUIStyle")]
	public class GUIStylefixedWidthSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable fixedWidthIn;
		public Variable GUIStyleOut;
		/// <summary>
		/// In writes this only on the null path, so a successful run leaves in place whatever
		/// message an earlier failed run stored.
		/// </summary>
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            // These two names are the triggers In chooses between; the "Error" string here has to
            // match the literal later passed to ActivateTrigger.
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			// as yields null both when the input is empty and when it holds another type, for
			// example a Texture2D, so both cases end in the same Error branch with the same
			// message.
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				// Stored before the trigger fires, so the message is already in place for whatever
				// runs off Error.
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Unboxing needs the exact type: a boxed float works, but a boxed double such as
				// 12.0 or a boxed int such as 12 throws InvalidCastException, and a null Value
				// throws NullReferenceException; either way the style stays untouched and neither
				// trigger fires.
				target.fixedWidth = (float)fixedWidthIn.Value;
				// Filled before ActivateTrigger, so the output already holds the modified style
				// when the trigger fires.
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Same steps as the fixedWidth Set block, applied to fixedHeight; fixedHeightIn likewise has
	/// to hold a boxed float, not a double or int.
	/// </summary>
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets fixedHeight (Single) property of GUIStyle")]
	public class GUIStylefixedHeightSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable fixedHeightIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				target.fixedHeight = (float)fixedHeightIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Reads fixedHeight without changing the style and, unlike the Set blocks, has no GUIStyle
	/// output to pass the style along.
	/// </summary>
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return fixedHeight (Single) property of GUIStyle")]
	public class GUIStylefixedHeightGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable fixedheightOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// The float is boxed into the output, so a consumer that unboxes it must ask for
				// float; reading it as double throws.
				fixedheightOut.Value = target.fixedHeight;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Set block for the stretchWidth flag, built the same way as the fixedWidth Set block.
	/// </summary>
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets stretchWidth (Boolean) property of GUIStyle")]
	public class GUIStylestretchWidthSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable stretchWidthIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Needs a boxed bool; a null Value throws NullReferenceException during unboxing,
				// before the style is changed.
				target.stretchWidth = (bool)stretchWidthIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return stretchWidth (Boolean) property of GUIStyle")]
	public class GUIStylestretchWidthGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable stretchwidthOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Copies the flag as a boxed bool; the style itself is left as it was.
				stretchwidthOut.Value = target.stretchWidth;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Set block for stretchHeight, the vertical counterpart of the stretchWidth Set block, with
	/// identical null handling.
	/// </summary>
	[VisualLogicBlock("stretchHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets stretchHeight (Boolean) property of GUIStyle")]
	public class GUIStylestretchHeightSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable stretchHeightIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// As with stretchWidth, only a boxed bool is accepted here.
				target.stretchHeight = (bool)stretchHeightIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("stretchHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return stretchHeight (Boolean) property of GUIStyle")]
	public class GUIStylestretchHeightGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable stretchheightOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Reads the current flag; nothing is written to the style.
				stretchheightOut.Value = target.stretchHeight;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets font (Font) property of GUIStyle")]
	public class GUIStylefontSet : LogicBlock
	{
		public Variable GUIStyleIn;
		/// <summary>
		/// Unlike the float and bool inputs of the earlier blocks, this input carries a Parameter
		/// attribute naming its type as Font.
		/// </summary>
		[Parameter(VariableType.In, typeof(Font), Name="font")]
		public Variable fontIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// A reference cast rather than an unboxing, so a null Value passes through and
				// sets font to null, while a non-Font object throws InvalidCastException.
				target.font = (Font)fontIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return font (Font) property of GUIStyle")]
	public class GUIStylefontGet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Instance, typeof(Font), Name="font")]
        public Variable fontOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// May publish null when the style has no font assigned; the parameterless trigger
				// still fires, so a null here is not treated as an error.
				fontOut.Value = target.font;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets fontSize (Int32) property of GUIStyle")]
	public class GUIStylefontSizeSet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.In, typeof(int), Name="fontSize")]
		public Variable fontSizeIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Only a boxed int is accepted; for example, 14L or 14f in fontSizeIn throws
				// InvalidCastException and leaves fontSize unchanged.
				target.fontSize = (int)fontSizeIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return fontSize (Int32) property of GUIStyle")]
	public class GUIStylefontSizeGet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Instance, typeof(int), Name="fontSize")]
        public Variable fontsizeOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// The int is boxed into fontsizeOut; a consumer has to unbox it as int.
				fontsizeOut.Value = target.fontSize;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets fontStyle (FontStyle) property of GUIStyle")]
	public class GUIStylefontStyleSet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.In, typeof(FontStyle), Name="fontStyle")]
		public Variable fontStyleIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Unboxes to the FontStyle enum; a null Value throws, and no range check is done
				// here on the numeric value.
				target.fontStyle = (FontStyle)fontStyleIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return fontStyle (FontStyle) property of GUIStyle")]
	public class GUIStylefontStyleGet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Instance, typeof(FontStyle), Name="fontStyle")]
        public Variable fontstyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Publishes the boxed FontStyle enum value and leaves the style itself unchanged.
				fontstyleOut.Value = target.fontStyle;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("richText", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets richText (Boolean) property of GUIStyle")]
	public class GUIStylerichTextSet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.In, typeof(bool), Name="richText")]
		public Variable richTextIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Needs a boxed bool; any other type throws before the style is touched.
				target.richText = (bool)richTextIn.Value;
				GUIStyleOut.Value = target;
				ActivateTrigger();
            }
		}
	}
	[VisualLogicBlock("richText", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return richText (Boolean) property of GUIStyle")]
	public class GUIStylerichTextGet : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Instance, typeof(bool), Name="richText")]
        public Variable richtextOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Copies the richText flag into the output as a boxed bool.
				richtextOut.Value = target.richText;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// The file defines only a Get block for lineHeight; there is no matching Set class.
	/// </summary>
	[VisualLogicBlock("lineHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return lineHeight (Single) property of GUIStyle")]
	public class GUIStylelineHeightGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable lineheightOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// The float value is read at the moment In runs and is boxed into lineheightOut.
				lineheightOut.Value = target.lineHeight;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// As with lineHeight, the file defines only a Get block for this property.
	/// </summary>
	[VisualLogicBlock("isHeightDependantOnWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return isHeightDependantOnWidth (Boolean) property of GUIStyle")]
	public class GUIStyleisHeightDependantOnWidthGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable isheightdependantonwidthOut;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			GUIStyle target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				errorMessage.Value = "GUIStyle is NULL";
				ActivateTrigger("Error"); 
            }
            else 
            {
				// Copied as a boxed bool at the moment In runs.
				isheightdependantonwidthOut.Value = target.isHeightDependantOnWidth;
				ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Do block that calls GUIStyle.Draw with five inputs and echoes them unchanged to matching
	/// outputs, so later blocks can reuse the same rectangle and flags; result receives the style
	/// itself.
	/// </summary>
	[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
    [VisualLogicBlockDescription(@"GUIStyle.Draw()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - position (Rect)
 - isHover (Boolean)
 - isActive (Boolean)
 - on (Boolean)
 - hasKeyboardFocus (Boolean)

Output parameters:
 - position (Rect)
 - isHover (Boolean)
 - isActive (Boolean)
 - on (Boolean)
 - hasKeyboardFocus (Boolean)
")]
	public class GUIStyleDrawDo : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Instance, typeof(string), Name="Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Rect), Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.Instance, typeof(Rect), Name="position")]
		public Variable positionOut;
		public Variable isHoverIn;
		public Variable isHoverOut;
		public Variable isActiveIn;
		public Variable isActiveOut;
		public Variable onIn;
		public Variable onOut;
		public Variable hasKeyboardFocusIn;
		public Variable hasKeyboardFocusOut;

		/// <summary>
		/// Receives the drawn style on success; this block has no GUIStyleOut, so this variable
		/// carries the style onward.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
			var target = GUIStyleIn.Value as GUIStyle;
            if (target == null)
            {
				// This text differs from the "GUIStyle is NULL" used by the property blocks, so a
				// graph that matches on the message has to allow for both.
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error"); 
				// The early return takes the place of the else branch used in the other blocks;
				// without it, Draw would be called on a null style.
				return;
            }
			// All five inputs are unboxed before Draw runs. Any null or mistyped value, for
			// example a boxed int in isHoverIn, throws there and skips the output copies and the
			// trigger.
			target.Draw((Rect) positionIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
			// Copies the input objects themselves. Draw receives its Rect and bool arguments by
			// value, so nothing it does can change them, and after a successful call every output
			// equals its input.
			positionOut.Value = positionIn.Value;
			isHoverOut.Value = isHoverIn.Value;
			isActiveOut.Value = isActiveIn.Value;
			onOut.Value = onIn.Value;
			hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
            // Stored last, just before the trigger, so all the outputs are filled when it fires.
            result.Value = target;
            ActivateTrigger();
		}
	}
}
