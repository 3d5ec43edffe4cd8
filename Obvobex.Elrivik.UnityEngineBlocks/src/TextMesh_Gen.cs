using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Writes an Int32 font size to the supplied TextMesh and passes the same TextMesh on. If the
  /// input is null or not a TextMesh, it fires Error with a message instead.
  /// </summary>
  [VisualLogicBlockDescription("Sets fontSize (Int32) property of TextMesh")]
	[VisualLogicBlock("fontSize", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
	public class TextMeshfontSizeSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(Int32), Name = "fontSize")]
		public Variable fontSizeIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers this block can fire: Exit on success and Error when
		/// no TextMesh is supplied.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The "as" cast gives null both when nothing is connected and when the value is not a
			// TextMesh, so either case takes the Error path. Unity's overloaded null comparison
			// also treats a destroyed TextMesh as null.
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				// Returning here keeps the property access below from running on a null reference.
				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // This unboxing cast succeeds only when the input holds a boxed Int32. A boxed
			  // Single, Int64 or other type throws InvalidCastException instead of taking the
			  // Error path.
			  textmesh.fontSize = (Int32)fontSizeIn.Value;
			  // The output is the same instance that was modified, not a copy, so later blocks in
			  // the chain see the new font size.
			  TextMeshOut.Value = textmesh;

			  // ActivateTrigger is called with no name on success, while "Error" is named on
			  // failure.
			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Reads the FontStyle enum value from a TextMesh. This block has no TextMesh output, only the
  /// style and the error message.
  /// </summary>
  [VisualLogicBlockDescription("Return fontStyle (FontStyle) property of TextMesh")]
	[VisualLogicBlock("fontStyle", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
	public class TextMeshfontStyleGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(FontStyle), Name = "fontStyle")]
		public Variable fontstyleOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // FontStyle is an enum, so the output holds a boxed copy. Changing it later does not
			  // change the TextMesh.
			  fontstyleOut.Value = textmesh.fontStyle;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Writes a FontStyle value to the TextMesh and passes the same instance on.
	/// </summary>
	[VisualLogicBlock("fontStyle", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
  [VisualLogicBlockDescription("Sets fontStyle (FontStyle) property of TextMesh")]
	public class TextMeshfontStyleSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(FontStyle), Name = "fontStyle")]
		public Variable fontStyleIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The value is unboxed directly to FontStyle. A boxed value whose type is neither
			  // FontStyle nor its underlying integer type throws here.
			  textmesh.fontStyle = (FontStyle)fontStyleIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Reads offsetZ as a Single.
  /// </summary>
  [VisualLogicBlockDescription("Return offsetZ (Single) property of TextMesh")]
	[VisualLogicBlock("offsetZ", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
	public class TextMeshoffsetZGet : LogicBlock
	{
		public Variable TextMeshIn;

		public Variable offsetzOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The output holds a boxed copy of the float, so it is not linked to the TextMesh.
			  offsetzOut.Value = textmesh.offsetZ;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Writes offsetZ and passes the same TextMesh on.
	/// </summary>
	[VisualLogicBlock("offsetZ", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
  [VisualLogicBlockDescription("Sets offsetZ (Single) property of TextMesh")]
	public class TextMeshoffsetZSet : LogicBlock
	{
		public Variable TextMeshIn;

		public Variable offsetZIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input must hold a boxed Single. A boxed Double or Int32 throws on this cast,
			  // even when the number would fit.
			  textmesh.offsetZ = (Single)offsetZIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Reads the TextAlignment of the TextMesh.
  /// </summary>
  [VisualLogicBlockDescription("Return alignment (TextAlignment) property of TextMesh")]
	[VisualLogicBlock("alignment", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
	public class TextMeshalignmentGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(TextAlignment), Name = "alignment")]
		public Variable alignmentOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  alignmentOut.Value = textmesh.alignment;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Writes the TextAlignment and passes the same TextMesh on.
	/// </summary>
	[VisualLogicBlock("alignment", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
  [VisualLogicBlockDescription("Sets alignment (TextAlignment) property of TextMesh")]
	public class TextMeshalignmentSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(TextAlignment), Name = "alignment")]
		public Variable alignmentIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input is unboxed straight to TextAlignment, so it needs a boxed TextAlignment
			  // or a value of its underlying integer type.
			  textmesh.alignment = (TextAlignment)alignmentIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Reads the TextAnchor of the TextMesh.
  /// </summary>
  [VisualLogicBlockDescription("Return anchor (TextAnchor) property of TextMesh")]
	[VisualLogicBlock("anchor", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
	public class TextMeshanchorGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(TextAnchor), Name = "anchor")]
		public Variable anchorOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  anchorOut.Value = textmesh.anchor;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Writes the TextAnchor and passes the same TextMesh on.
  /// </summary>
  [VisualLogicBlockDescription("Sets anchor (TextAnchor) property of TextMesh")]
	[VisualLogicBlock("anchor", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
	public class TextMeshanchorSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(TextAnchor), Name = "anchor")]
		public Variable anchorIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input is unboxed straight to TextAnchor, with the same boxing rule as the
			  // other enum setters.
			  textmesh.anchor = (TextAnchor)anchorIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Reads characterSize as a Single.
  /// </summary>
  [VisualLogicBlockDescription("Return characterSize (Single) property of TextMesh")]
	[VisualLogicBlock("characterSize", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
	public class TextMeshcharacterSizeGet : LogicBlock
	{
		public Variable TextMeshIn;

		public Variable charactersizeOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  charactersizeOut.Value = textmesh.characterSize;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Writes characterSize and passes the same TextMesh on.
  /// </summary>
  [VisualLogicBlockDescription("Sets characterSize (Single) property of TextMesh")]
	[VisualLogicBlock("characterSize", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
	public class TextMeshcharacterSizeSet : LogicBlock
	{
		public Variable TextMeshIn;

		public Variable characterSizeIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input must hold a boxed Single. Any other numeric box throws
			  // InvalidCastException.
			  textmesh.characterSize = (Single)characterSizeIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Reads lineSpacing as a Single.
	/// </summary>
	[VisualLogicBlock("lineSpacing", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
  [VisualLogicBlockDescription("Return lineSpacing (Single) property of TextMesh")]
	public class TextMeshlineSpacingGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(Single), Name = "lineSpacing")]
		public Variable linespacingOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  linespacingOut.Value = textmesh.lineSpacing;

			  ActivateTrigger();
            }
		}
	}
  /// <summary>
  /// Writes lineSpacing and passes the same TextMesh on.
  /// </summary>
  [VisualLogicBlockDescription("Sets lineSpacing (Single) property of TextMesh")]
	[VisualLogicBlock("lineSpacing", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
	public class TextMeshlineSpacingSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(Single), Name = "lineSpacing")]
		public Variable lineSpacingIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input must hold a boxed Single for this unboxing to succeed.
			  textmesh.lineSpacing = (Single)lineSpacingIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Reads tabSize as a Single.
	/// </summary>
	[VisualLogicBlock("tabSize", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
  [VisualLogicBlockDescription("Return tabSize (Single) property of TextMesh")]
	public class TextMeshtabSizeGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(Single), Name = "tabSize")]
		public Variable tabsizeOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  tabsizeOut.Value = textmesh.tabSize;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Writes tabSize and passes the same TextMesh on.
	/// </summary>
	[VisualLogicBlock("tabSize", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
  [VisualLogicBlockDescription("Sets tabSize (Single) property of TextMesh")]
	public class TextMeshtabSizeSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(Single), Name = "tabSize")]
		public Variable tabSizeIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input must hold a boxed Single for this unboxing to succeed.
			  textmesh.tabSize = (Single)tabSizeIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Reads the richText flag as a Boolean.
	/// </summary>
	[VisualLogicBlock("richText", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
  [VisualLogicBlockDescription("Return richText (Boolean) property of TextMesh")]
	public class TextMeshrichTextGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "richText")]
		public Variable richtextOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  richtextOut.Value = textmesh.richText;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Writes the richText flag and passes the same TextMesh on.
	/// </summary>
	[VisualLogicBlock("richText", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
  [VisualLogicBlockDescription("Sets richText (Boolean) property of TextMesh")]
	public class TextMeshrichTextSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(Boolean), Name = "richText")]
		public Variable richTextIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // The input must hold a boxed Boolean. A null input throws NullReferenceException
			  // here, and it does not go to the Error trigger.
			  textmesh.richText = (Boolean)richTextIn.Value;
			  TextMeshOut.Value = textmesh;

			  ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Reads the Color of the TextMesh.
	/// </summary>
	[VisualLogicBlock("color", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
  [VisualLogicBlockDescription("Return color (Color) property of TextMesh")]
	public class TextMeshcolorGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(Color), Name = "color")]
		public Variable colorOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			TextMesh textmesh = TextMeshIn.Value as TextMesh;
			bool isNull = textmesh == null;

			if(isNull)
			{
				// Error
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Do the stuff
			if(!isNull)
            {
			  // Color is a struct, so this stores a boxed copy. Changing the output later does not
			  // recolour the text.
			  colorOut.Value = textmesh.color;

			  ActivateTrigger();
            }
		}
	}
}
