/*
 * Exposes the properties of a UnityEngine GUIText component as visual logic blocks, with one class
 * per property and direction, all following the same pattern. OnInitializeDefaultData registers
 * the "Exit" and "Error" output trigger names. The entry-trigger method In then reads the GUIText
 * from its input variable. A missing target is reported on the Error path; otherwise In performs
 * the get or set and fires the no-argument trigger. Get blocks copy one property into an output
 * variable, while Set blocks cast an input value onto the property and pass the same GUIText on
 * through an output so further blocks can chain on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region text

	#region Get
	/// <seealso cref="UnityEngine.GUIText.text"/>
	[VisualLogicBlockDescriptionAttribute("Return text (String) property of GUIText")]
	[VisualLogicBlockAttribute("text", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITexttextGet : LogicBlock
	{
		/// <summary>
		/// The GUIText to read from; In accepts it only if the stored value is a GUIText, and
		/// anything else is treated the same as null.
		/// </summary>
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;
		/// <summary>
		/// Written only on the null-target path; a successful run does not clear it, so it keeps
		/// whatever text an earlier failed run left here.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Both names are registered here because In later activates "Error" by that exact string.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an empty input and for a value of another type, and
			// Unity's overloaded equality also treats a destroyed GUIText as null, so all three
			// cases end on the Error path.
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				// Returning here leaves the output untouched and keeps the success trigger from
				// also firing.
				return;
			}
			// The output is refreshed only when In runs; it does not follow later changes to the
			// component.
			textOut.Value = target.text;
			// Activated only after the output is written, so blocks reached from this trigger see
			// this run's value.
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#region Set
	/// <seealso cref="UnityEngine.GUIText.text"/>
	[VisualLogicBlockDescriptionAttribute("Sets text (String) property of GUIText")]
	[VisualLogicBlockAttribute("text", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	public class GUITexttextSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		/// <summary>
		/// Read with a plain string cast, so a null input is assigned as null text, while a
		/// non-string value throws instead of taking the Error path.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "text")]
		public Variable textIn;
		/// <summary>
		/// Receives the same GUIText instance that was modified, not a copy, which lets a chain of
		/// Set blocks act on one component.
		/// </summary>
		[Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Only the target is validated; the value input is not checked before the assignment
			// below.
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			target.text = (string)textIn.Value;
			// Set after the property write, so the forwarded reference already carries the new
			// text when the trigger fires.
			GUITextOut.Value = target;	
			ActivateTrigger();
		}
		
		
	}
	#endregion

	#endregion

	#region material

	#region Get
	/// <seealso cref="UnityEngine.GUIText.material"/>
	[VisualLogicBlockDescriptionAttribute("Return material (Material) property of GUIText")]
	[VisualLogicBlockAttribute("material", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITextmaterialGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Output, typeof(Material), Name = "material")]
		public Variable materialOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Uses the same null guard and trigger order as the text getter.
			materialOut.Value = target.material;
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#region Set
	/// <seealso cref="UnityEngine.GUIText.material"/>
	[VisualLogicBlockDescriptionAttribute("Sets material (Material) property of GUIText")]
	[VisualLogicBlockAttribute("material", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	public class GUITextmaterialSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Input, typeof(Material), Name = "material")]
		public Variable materialIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null input passes through the reference cast and is assigned as null; a value that
			// is not a Material throws an InvalidCastException out of In.
			target.material = (Material)materialIn.Value;
			GUITextOut.Value = target;	
			ActivateTrigger();
		}
		
		
	}
	#endregion

	#endregion

	#region pixelOffset

	#region Get
	/// <seealso cref="UnityEngine.GUIText.pixelOffset"/>
	[VisualLogicBlockDescriptionAttribute("Return pixelOffset (Vector2) property of GUIText")]
	[VisualLogicBlockAttribute("pixelOffset", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITextpixelOffsetGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		/// <summary>
		/// Vector2 is a struct, so the output holds a copy taken at this run; changing it does not
		/// move the text.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector2), Name = "pixelOffset")]
		public Variable pixeloffsetOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			pixeloffsetOut.Value = target.pixelOffset;
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#region Set
	/// <seealso cref="UnityEngine.GUIText.pixelOffset"/>
	[VisualLogicBlockDescriptionAttribute("Sets pixelOffset (Vector2) property of GUIText")]
	[VisualLogicBlockAttribute("pixelOffset", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	public class GUITextpixelOffsetSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Input, typeof(Vector2), Name = "pixelOffset")]
		public Variable pixelOffsetIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing to Vector2 throws when the input is null or holds another type, since a
			// struct cannot be null; the exception leaves In without setting errorMessage or
			// firing either trigger.
			target.pixelOffset = (Vector2)pixelOffsetIn.Value;
			GUITextOut.Value = target;	
			ActivateTrigger();
		}
		
		
	}
	#endregion

	#endregion

	#region font

	#region Get
	/// <seealso cref="UnityEngine.GUIText.font"/>
	[VisualLogicBlockDescriptionAttribute("Return font (Font) property of GUIText")]
	[VisualLogicBlockAttribute("font", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITextfontGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Output, typeof(Font), Name = "font")]
		public Variable fontOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			fontOut.Value = target.font;
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#region Set
	/// <seealso cref="UnityEngine.GUIText.font"/>
	[VisualLogicBlockDescriptionAttribute("Sets font (Font) property of GUIText")]
	[VisualLogicBlockAttribute("font", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	public class GUITextfontSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Input, typeof(Font), Name = "font")]
		public Variable fontIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// As with material, a null Font is assigned as it is rather than rejected, and a
			// non-Font value throws from the cast.
			target.font = (Font)fontIn.Value;
			GUITextOut.Value = target;	
			ActivateTrigger();
		}
		
		
	}
	#endregion

	#endregion

	#region alignment

	#region Get
	/// <seealso cref="UnityEngine.GUIText.alignment"/>
	[VisualLogicBlockDescriptionAttribute("Return alignment (TextAlignment) property of GUIText")]
	[VisualLogicBlockAttribute("alignment", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITextalignmentGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		/// <summary>
		/// TextAlignment is an enum, so the output holds a boxed copy of the value read at this
		/// run.
		/// </summary>
		[Parameter(VariableType.Output, typeof(TextAlignment), Name = "alignment")]
		public Variable alignmentOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			alignmentOut.Value = target.alignment;
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#region Set
	/// <seealso cref="UnityEngine.GUIText.alignment"/>
	[VisualLogicBlockDescriptionAttribute("Sets alignment (TextAlignment) property of GUIText")]
	[VisualLogicBlockAttribute("alignment", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	public class GUITextalignmentSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Input, typeof(TextAlignment), Name = "alignment")]
		public Variable alignmentIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing to TextAlignment throws on a null input, ending In with an exception
			// instead of the Error trigger.
			target.alignment = (TextAlignment)alignmentIn.Value;
			GUITextOut.Value = target;	
			ActivateTrigger();
		}
		
		
	}
	#endregion

	#endregion

	#region anchor

	#region Get
	/// <seealso cref="UnityEngine.GUIText.anchor"/>
	[VisualLogicBlockDescriptionAttribute("Return anchor (TextAnchor) property of GUIText")]
	[VisualLogicBlockAttribute("anchor", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	public class GUITextanchorGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter(VariableType.Output, typeof(TextAnchor), Name = "anchor")]
		public Variable anchorOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			GUIText target = GUITextIn.Value as GUIText;
			if (target == null)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			// TextAnchor is an enum, so the value is copied into the output and is not tied to the
			// component afterwards.
			anchorOut.Value = target.anchor;
			ActivateTrigger();
		}
		
		
	}
	#endregion	

	#endregion

}
