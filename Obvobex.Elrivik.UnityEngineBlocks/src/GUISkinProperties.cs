/*
 * Exposes single GUISkin properties to the logic graph as blocks that either read a property into
 * an output or assign it from an input. Every block's In checks its GUISkinIn input the same way.
 * A null or non-GUISkin value stores an error text and fires Error; otherwise the property is read
 * or written and the parameterless ActivateTrigger call runs. Setters pass the same skin reference
 * on through GUISkinOut, so later blocks can keep editing that object. settings is only read here.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return verticalScrollbar (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinverticalScrollbarGet : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast in In, so a value of any other type is handled exactly like an
		/// empty slot.
		/// </summary>
		public								Variable						GUISkinIn							;
		public								Variable						verticalscrollbarOut				;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		/// <summary>
		/// The "Error" name registered here must match the string passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				// Written before Error fires so blocks on that route can read it; the property
				// output is not written on this path.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			verticalscrollbarOut.Value = GUISkin.verticalScrollbar;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets verticalScrollbar (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkinverticalScrollbarSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// The new style arrives untyped and is converted with an explicit GUIStyle cast in In.
		/// Null is passed to the skin unchanged, while a value of another type throws
		/// InvalidCastException out of In instead of taking the Error route.
		/// </summary>
		public								Variable						verticalScrollbarIn					;
		/// <summary>
		/// Receives the very skin instance that was edited, so several setter blocks can be chained
		/// on one skin; it is not written when the skin check fails.
		/// </summary>
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The assignment changes the skin object itself, so everything else holding a
			// reference to this GUISkin sees the new style too, not only blocks wired after
			// GUISkinOut.
			GUISkin.verticalScrollbar = (UnityEngine.GUIStyle)verticalScrollbarIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Return verticalScrollbarThumb (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinverticalScrollbarThumbGet : LogicBlock
	{
		/// <summary>
		/// As in the other getters, the as-cast plus Unity's overloaded null comparison send a
		/// wrong-typed, empty or destroyed skin to Error.
		/// </summary>
		public								Variable						GUISkinIn							;
		public								Variable						verticalscrollbarthumbOut			;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Nothing checks whether the returned thumb style is null; whatever the skin returns
			// is written to the output and the block still finishes through the parameterless
			// trigger.
			verticalscrollbarthumbOut.Value = GUISkin.verticalScrollbarThumb;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets verticalScrollbarThumb (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkinverticalScrollbarThumbSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// Cast explicitly to GUIStyle in In. Because the skin is checked first, a bad skin reports
		/// through Error while a bad style value throws, so the two failures surface differently.
		/// </summary>
		public								Variable						verticalScrollbarThumbIn			;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Example: a null input passes the reference cast, so null is handed to the thumb
			// setter as-is.
			GUISkin.verticalScrollbarThumb = (UnityEngine.GUIStyle)verticalScrollbarThumbIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Return verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinverticalScrollbarUpButtonGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						verticalscrollbarupbuttonOut		;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				// The same text comes from every getter and setter in this group, so the block
				// that raised it is known only by which Error trigger fired.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			verticalscrollbarupbuttonOut.Value = GUISkin.verticalScrollbarUpButton;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkinverticalScrollbarUpButtonSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						verticalScrollbarUpButtonIn			;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The skin output is filled only after this assignment has succeeded.
			GUISkin.verticalScrollbarUpButton = (UnityEngine.GUIStyle)verticalScrollbarUpButtonIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Return verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinverticalScrollbarDownButtonGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						verticalscrollbardownbuttonOut		;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The read happens after validation, so an Error run leaves
			// verticalscrollbardownbuttonOut untouched rather than clearing it.
			verticalscrollbardownbuttonOut.Value = GUISkin.verticalScrollbarDownButton;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkinverticalScrollbarDownButtonSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						verticalScrollbarDownButtonIn		;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// If the cast throws, the skin is unchanged and this run sets neither GUISkinOut nor
			// any trigger.
			GUISkin.verticalScrollbarDownButton = (UnityEngine.GUIStyle)verticalScrollbarDownButtonIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Return scrollView (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinscrollViewGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						scrollviewOut						;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			scrollviewOut.Value = GUISkin.scrollView;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets scrollView (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkinscrollViewSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// Nothing compares the new style with the current one, so assigning the same style again
		/// still runs the setter and fires the parameterless trigger.
		/// </summary>
		public								Variable						scrollViewIn						;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			GUISkin.scrollView = (UnityEngine.GUIStyle)scrollViewIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Array-valued property: the getter and setter below move a whole GUIStyle[] rather than one
	/// style.
	/// </summary>
	[VisualLogicBlockDescription("Return customStyles (GUIStyle[]) property of GUISkin")]
	[VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkincustomStylesGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						customstylesOut						;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// An empty array is passed on like any other value; only a missing skin takes the
			// Error route.
			customstylesOut.Value = GUISkin.customStyles;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("Sets customStyles (GUIStyle[]) property of GUISkin")]
	[VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	public class GUISkincustomStylesSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						customStylesIn						;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The cast needs a runtime GUIStyle[] (or an array of a derived element type). For
			// example, an object[] holding only GUIStyle items still throws InvalidCastException,
			// while null passes through unchanged.
			GUISkin.customStyles = (UnityEngine.GUIStyle[])customStylesIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// settings is exposed for reading only: the block hands out the skin's GUISettings and takes
	/// no input besides the skin.
	/// </summary>
	[VisualLogicBlockDescription("Return settings (GUISettings) property of GUISkin")]
	[VisualLogicBlock("settings", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	public class GUISkinsettingsGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		public								Variable						settingsOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			settingsOut.Value = GUISkin.settings;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUISkin Name Get
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of GUISkin")]
	[VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get"), System.Obsolete]
	public class GUISkinnameGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// Unlike the fields of the non-inherited blocks, this output carries an explicit Parameter
		/// attribute declaring it a string output shown as "name".
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public								Variable						nameOut								;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs the same check and read as the other getters. The enclosing class is marked
		/// System.Obsolete, so C# code referencing it compiles with a warning.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// name comes from UnityEngine.Object rather than from GUISkin itself, which matches
			// the "[Inherited]" ParentName.
			nameOut.Value = GUISkin.name;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUISkin Name Set
	/// </summary>
	[VisualLogicBlockDescription("Sets name (String) property of GUISkin")]
	[VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set"), System.Obsolete]
	public class GUISkinnameSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// Declared as a string input, but In still converts with an explicit string cast, so a
		/// non-string value throws there while null is passed to the name setter.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public								Variable						nameIn								;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			GUISkin.name = (string)nameIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUISkin HideFlags Get
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUISkin")]
	[VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get"), System.Obsolete]
	public class GUISkinhideFlagsGet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		/// <summary>
		/// Declared as a HideFlags output, so it carries the enum value, whose flag bits can be
		/// combined.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public								Variable						hideflagsOut						;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			hideflagsOut.Value = GUISkin.hideFlags;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUISkin HideFlags Set
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUISkin")]
	[VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set"), System.Obsolete]
	public class GUISkinhideFlagsSet : LogicBlock
	{
		public								Variable						GUISkinIn							;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public								Variable						hideFlagsIn							;
		public								Variable						GUISkinOut							;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public								Variable						errorMessage						;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Same skin check as every block here. hideFlags is inherited from UnityEngine.Object,
		/// matching the "[Inherited]" group name, and the class is marked System.Obsolete.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUISkin GUISkin = GUISkinIn.Value as UnityEngine.GUISkin;
			if (GUISkin == null)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unlike the reference-typed setters, this cast targets an enum, so a null input
			// cannot pass through as null. It throws instead, leaving hideFlags unchanged and
			// firing no trigger.
			GUISkin.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			GUISkinOut.Value = GUISkin;
			ActivateTrigger();
		}
	}
}
