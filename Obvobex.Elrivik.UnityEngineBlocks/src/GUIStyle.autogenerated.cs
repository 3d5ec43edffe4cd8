/*
 * Wraps GUIStyle drawing and cursor-lookup calls as visual logic blocks, one class per overload.
 * Each block's entry method In reads the style from GUIStyleIn. If that value is missing or not a
 * GUIStyle, In sets errorMessage, fires the Error trigger and stops. Otherwise it unboxes the
 * other inputs, makes one GUIStyle call, hands each input value on to its matching output, and
 * calls ActivateTrigger with no name. The drawing blocks put the style itself in result, while the
 * two cursor-lookup blocks put the call's return value there; OnInitializeDefaultData registers
 * the Exit and Error triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{        
/// <summary>
/// Text overload of Draw with four explicit state flags. The description string lists the same
/// inputs and outputs that In reads and writes, so both need changing together when a parameter is
/// added or removed.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]  
[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawDo1 : LogicBlock
{
	/// <summary>
	/// Holds the style to act on. In accepts it only when its value is a GUIStyle, so null and a
	/// value of any other type both take the Error path.
	/// </summary>
	public Variable GUIStyleIn;
	/// <summary>
	/// Written only on the Error path; a successful run leaves whatever value it held before
	/// untouched.
	/// </summary>
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	[Parameter(VariableType.Input, typeof(string), Name="text")]
	public Variable textIn;
	[Parameter(VariableType.Output, typeof(string), Name="text")]
	public Variable textOut;
	/// <summary>
	/// The four flag inputs are unboxed with (bool) casts, so each must hold a boxed bool. A null
	/// or differently typed value makes the cast throw before anything is drawn or any output is
	/// set.
	/// </summary>
	public Variable isHoverIn;
	public Variable isHoverOut;
	public Variable isActiveIn;
	public Variable isActiveOut;
	public Variable onIn;
	public Variable onOut;
	public Variable hasKeyboardFocusIn;
	public Variable hasKeyboardFocusOut;
	/// <summary>
	/// Set to the style instance itself, because Draw returns nothing, so a later block can keep
	/// using the same style.
	/// </summary>
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		// Registers the two trigger names used by In; the string passed to ActivateTrigger on
		// failure has to match "Error" here exactly.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// The as cast yields null both for a missing value and for a value of another type, so one
		// check covers both cases without throwing.
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			// The message is stored before the trigger fires, so blocks wired to Error can already
			// read it.
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			// Returning here skips the draw call and every output assignment, so all outputs keep
			// their earlier values.
			return;
		}
		// The (string) cast lets a null text through, unlike the value-type casts for the Rect and
		// the flags, which throw on null. The compile-time argument types select the string
		// overload of Draw.
		GUIStyleInC.Draw((Rect)positionIn.Value, (string)textIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
		// Outputs are written only after Draw returns, so an exception inside the call leaves them
		// unchanged. Each output receives the same object its input held.
		positionOut.Value = positionIn.Value;
		textOut.Value = textIn.Value;
		isHoverOut.Value = isHoverIn.Value;
		isActiveOut.Value = isActiveIn.Value;
		onOut.Value = onIn.Value;
		hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
		result.Value = GUIStyleInC;
		// Called with no trigger name and only after every output is set, so anything downstream
		// sees the new values.
		ActivateTrigger();
	}
}

/// <summary>
/// Same flow as the text block, but the Texture cast selects the image overload of Draw.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]  
[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawDo2 : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	/// <summary>
	/// Cast with (Texture), a reference cast, so a null image reaches Draw as null, while a value
	/// that is not a Texture throws InvalidCastException.
	/// </summary>
	public Variable imageIn;
	public Variable imageOut;
	public Variable isHoverIn;
	public Variable isHoverOut;
	public Variable isActiveIn;
	public Variable isActiveOut;
	public Variable onIn;
	public Variable onOut;
	public Variable hasKeyboardFocusIn;
	public Variable hasKeyboardFocusOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Argument order matches the text block, with the image in second place; swapping flag
		// positions would silently change which state is drawn.
		GUIStyleInC.Draw((Rect)positionIn.Value, (Texture)imageIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
		positionOut.Value = positionIn.Value;
		imageOut.Value = imageIn.Value;
		isHoverOut.Value = isHoverIn.Value;
		isActiveOut.Value = isActiveIn.Value;
		onOut.Value = onIn.Value;
		hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
		// As in the other drawing blocks, result holds the style rather than a return value.
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// GUIContent overload with the four explicit state flags; otherwise it follows the text block step
/// for step.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]  
[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawDo3 : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	/// <summary>
	/// Cast with (GUIContent), so null passes through to Draw, while any other type throws.
	/// </summary>
	public Variable contentIn;
	public Variable contentOut;
	public Variable isHoverIn;
	public Variable isHoverOut;
	public Variable isActiveIn;
	public Variable isActiveOut;
	public Variable onIn;
	public Variable onOut;
	public Variable hasKeyboardFocusIn;
	public Variable hasKeyboardFocusOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The GUIContent cast picks this overload over the string and Texture ones.
		GUIStyleInC.Draw((Rect)positionIn.Value, (GUIContent)contentIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		isHoverOut.Value = isHoverIn.Value;
		isActiveOut.Value = isActiveIn.Value;
		onOut.Value = onIn.Value;
		hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// Uses the controlID overload, which takes an integer control ID in place of the four state flags.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n")]  
[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawDo4 : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	/// <summary>
	/// Unboxed with (int), so the value must be a boxed int exactly. A boxed long or float throws
	/// InvalidCastException rather than being converted.
	/// </summary>
	[Parameter(VariableType.Input, typeof(int), Name="controlID")]
	public Variable controlIDIn;
	[Parameter(VariableType.Output, typeof(int), Name="controlID")]
	public Variable controlIDOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Three arguments only, so none of the flag inputs from the earlier blocks exist here.
		GUIStyleInC.Draw((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)controlIDIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		controlIDOut.Value = controlIDIn.Value;
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// Same as the controlID block, plus an on flag passed as the fourth argument.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n")]  
[VisualLogicBlock("Draw", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawDo5 : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	[Parameter(VariableType.Input, typeof(int), Name="controlID")]
	public Variable controlIDIn;
	[Parameter(VariableType.Output, typeof(int), Name="controlID")]
	public Variable controlIDOut;
	/// <summary>
	/// Unboxed with (bool) like the other flags, so null or a non-bool value throws before the
	/// draw.
	/// </summary>
	public Variable onIn;
	public Variable onOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The extra bool argument selects the four-parameter controlID overload.
		GUIStyleInC.Draw((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)controlIDIn.Value, (bool)onIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		controlIDOut.Value = controlIDIn.Value;
		onOut.Value = onIn.Value;
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// Calls DrawCursor, passing CharacterIn as the character index at which the cursor is drawn.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.DrawCursor()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n")]  
[VisualLogicBlock("DrawCursor", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawCursorDo : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	[Parameter(VariableType.Input, typeof(int), Name="controlID")]
	public Variable controlIDIn;
	[Parameter(VariableType.Output, typeof(int), Name="controlID")]
	public Variable controlIDOut;
	/// <summary>
	/// Unboxed as int and passed as is. The block does not check that the index lies within the
	/// content's text.
	/// </summary>
	public Variable CharacterIn;
	public Variable CharacterOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Returns nothing, so, as with Draw, result is set to the style afterwards.
		GUIStyleInC.DrawCursor((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)CharacterIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		controlIDOut.Value = controlIDIn.Value;
		CharacterOut.Value = CharacterIn.Value;
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// Calls DrawWithTextSelection with a selection given by two character indices.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.DrawWithTextSelection()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n")]  
[VisualLogicBlock("DrawWithTextSelection", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleDrawWithTextSelectionDo : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	[Parameter(VariableType.Input, typeof(int), Name="controlID")]
	public Variable controlIDIn;
	[Parameter(VariableType.Output, typeof(int), Name="controlID")]
	public Variable controlIDOut;
	/// <summary>
	/// Both indices go straight through. For example, first 2 and last 5 reach the call as 2 and 5,
	/// and the block neither swaps a reversed pair such as 5 and 2 nor clamps either index to the
	/// text length.
	/// </summary>
	public Variable firstSelectedCharacterIn;
	public Variable firstSelectedCharacterOut;
	public Variable lastSelectedCharacterIn;
	public Variable lastSelectedCharacterOut;
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Five arguments in fixed order: rect, content, control ID, first index and last index.
		// Exchanging the last two reverses the selection ends.
		GUIStyleInC.DrawWithTextSelection((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)firstSelectedCharacterIn.Value, (int)lastSelectedCharacterIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		controlIDOut.Value = controlIDIn.Value;
		firstSelectedCharacterOut.Value = firstSelectedCharacterIn.Value;
		lastSelectedCharacterOut.Value = lastSelectedCharacterIn.Value;
		result.Value = GUIStyleInC;
		ActivateTrigger();
	}
}

/// <summary>
/// Looks up the pixel position at which the cursor would sit for a given character index within the
/// content laid out in position.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.GetCursorPixelPosition()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorStringIndex (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorStringIndex (Int32)\r\n - result (Vector2)\r\n")]  
[VisualLogicBlock("GetCursorPixelPosition", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleGetCursorPixelPositionDo : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	/// <summary>
	/// Unboxed with (int) in the call, so it must hold a boxed int.
	/// </summary>
	public Variable cursorStringIndexIn;
	public Variable cursorStringIndexOut;
	/// <summary>
	/// Here result holds the Vector2 the call returns rather than the style, so this block's result
	/// output has a different type from the drawing blocks.
	/// </summary>
	[Parameter(VariableType.Output, typeof(Vector2), Name="result")]
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The return value is stored before the pass-through outputs. If the call throws, result
		// and the outputs all keep their earlier values.
		result.Value = GUIStyleInC.GetCursorPixelPosition((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)cursorStringIndexIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		cursorStringIndexOut.Value = cursorStringIndexIn.Value;
		ActivateTrigger();
	}
}

/// <summary>
/// Reverse of the previous block: maps a pixel position within position to an index into the
/// content's text.
/// </summary>
[VisualLogicBlockDescription("GUIStyle.GetCursorStringIndex()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorPixelPosition (Vector2)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorPixelPosition (Vector2)\r\n - result (Int32)\r\n")]  
[VisualLogicBlock("GetCursorStringIndex", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
public class GUIStyleGetCursorStringIndexDo : LogicBlock
{
	public Variable GUIStyleIn;
	[Parameter(VariableType.Output, typeof (string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(Rect), Name="position")]
	public Variable positionIn;
	[Parameter(VariableType.Output, typeof(Rect), Name="position")]
	public Variable positionOut;
	public Variable contentIn;
	public Variable contentOut;
	/// <summary>
	/// Unboxed with (Vector2), so a boxed Vector3 or any other type throws instead of being
	/// converted.
	/// </summary>
	public Variable cursorPixelPositionIn;
	public Variable cursorPixelPositionOut;
	/// <summary>
	/// Receives the int index from the call, not the style instance.
	/// </summary>
	[Parameter(VariableType.Output, typeof(int), Name="result")]
	public Variable result; 

	public 	override void OnInitializeDefaultData() 
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		GUIStyle GUIStyleInC = GUIStyleIn.Value as GUIStyle;
		if(GUIStyleInC == null)
		{
			errorMessage.Value = "GUIStyle Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The Rect and GUIContent passed here should match those used for drawing, because the
		// index is worked out from that layout.
		result.Value = GUIStyleInC.GetCursorStringIndex((Rect)positionIn.Value, (GUIContent)contentIn.Value, (Vector2)cursorPixelPositionIn.Value);
		positionOut.Value = positionIn.Value;
		contentOut.Value = contentIn.Value;
		cursorPixelPositionOut.Value = cursorPixelPositionIn.Value;
		// Fires only after result and all three pass-through outputs are written.
		ActivateTrigger();
	}
}
}
