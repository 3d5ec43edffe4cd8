/*
 * Wraps static GUIUtility calls as logic blocks that run once for each activation of the entry
 * trigger In. Each block casts its inputs and calls the GUIUtility method. It then copies every
 * input unchanged to a matching output so the values can be passed on, and fires the no-argument
 * trigger followed by the custom triggers. The conversion blocks also store the method's return
 * value in result, while the pivot blocks return nothing and act only through their effect on
 * GUI.matrix. None of the blocks registers an Error trigger or checks its inputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region GUIUtility Do

	#region GUIToScreenPoint
	/// <seealso cref="UnityEngine.GUIUtility.GUIToScreenPoint"/>
	[VisualLogicBlockAttribute("GUIToScreenPoint", "UnityEngine/GUIUtility", 
		ParentName = "GUIUtility Do")]
	[VisualLogicBlockDescription("GUIUtility.GUIToScreenPoint()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - guiPoint (Vector2)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - guiPoint (Vector2)\r\n" +
" - result (Vector2)\r\n" +
"")]
	public class GUIUtilityGUIToScreenPointDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Vector2), Name = "guiPoint")]
		public Variable guiPointIn;
		
		/// <summary>
		/// Echoes the input unchanged, so a graph can keep using the original point alongside the
		/// converted one.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector2), Name = "guiPoint")]
		public Variable guiPointOut;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Only "Exit" is registered; no path in In reports an error, so a failed cast surfaces
			// as an exception.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Vector2 throws on a null or non-Vector2 input before any output is
			// written.
			result.Value = GUIUtility.GUIToScreenPoint((Vector2)guiPointIn.Value);
			guiPointOut.Value = guiPointIn.Value;
			// Outputs are written before either trigger fires, so downstream blocks see this run's
			// values; the default trigger fires before the custom triggers.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true in every block in this file, matching the ActivateCustomTriggers call each
		/// In makes.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	#endregion

	#region ScreenToGUIPoint
	/// <seealso cref="UnityEngine.GUIUtility.ScreenToGUIPoint"/>
	[VisualLogicBlockDescription("GUIUtility.ScreenToGUIPoint()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - screenPoint (Vector2)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - screenPoint (Vector2)\r\n" +
" - result (Vector2)\r\n" +
"")]
	[VisualLogicBlockAttribute("ScreenToGUIPoint", "UnityEngine/GUIUtility", 
		ParentName = "GUIUtility Do")]
	public class GUIUtilityScreenToGUIPointDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Vector2), Name = "screenPoint")]
		public Variable screenPointIn;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "screenPoint")]
		public Variable screenPointOut;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Converts in the reverse direction of the GUIToScreenPoint block, with the same
			// unguarded cast of its input.
			result.Value = GUIUtility.ScreenToGUIPoint((Vector2)screenPointIn.Value);
			screenPointOut.Value = screenPointIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	#endregion

	#region ScreenToGUIRect
	/// <seealso cref="UnityEngine.GUIUtility.ScreenToGUIRect"/>
	[VisualLogicBlockDescription("GUIUtility.ScreenToGUIRect()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - screenRect (Rect)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - screenRect (Rect)\r\n" +
" - result (Rect)\r\n" +
"")]
	[VisualLogicBlockAttribute("ScreenToGUIRect", "UnityEngine/GUIUtility", 
		ParentName = "GUIUtility Do")]
	public class GUIUtilityScreenToGUIRectDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
		public Variable screenRectIn;
		
		[Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
		public Variable screenRectOut;
		
		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Rect is a struct, so result and screenRectOut each hold an independent copy of their
			// rectangle.
			result.Value = GUIUtility.ScreenToGUIRect((Rect)screenRectIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	#endregion

	#region RotateAroundPivot
	/// <seealso cref="UnityEngine.GUIUtility.RotateAroundPivot"/>
	[VisualLogicBlockAttribute("RotateAroundPivot", "UnityEngine/GUIUtility", 
		ParentName = "GUIUtility Do")]
	[VisualLogicBlockDescription("GUIUtility.RotateAroundPivot()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - angle (Single)\r\n" +
" - pivotPoint (Vector2)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - angle (Single)\r\n" +
" - pivotPoint (Vector2)\r\n" +
"")]
	public class GUIUtilityRotateAroundPivotDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name = "angle")]
		public Variable angleIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "angle")]
		public Variable angleOut;
		
		[Parameter(VariableType.Input, typeof(Vector2), Name = "pivotPoint")]
		public Variable pivotPointIn;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "pivotPoint")]
		public Variable pivotPointOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must hold a boxed float exactly, because a boxed int or double makes the
			// float cast throw. The call returns nothing and changes GUI.matrix, so its effect
			// reaches GUI drawn after it rather than any output of this block.
			GUIUtility.RotateAroundPivot((float)angleIn.Value, (Vector2)pivotPointIn.Value);
			angleOut.Value = angleIn.Value;
			pivotPointOut.Value = pivotPointIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	#endregion

	#region ScaleAroundPivot
	/// <seealso cref="UnityEngine.GUIUtility.ScaleAroundPivot"/>
	[VisualLogicBlockDescription("GUIUtility.ScaleAroundPivot()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - scale (Vector2)\r\n" +
" - pivotPoint (Vector2)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - scale (Vector2)\r\n" +
" - pivotPoint (Vector2)\r\n" +
"")]
	[VisualLogicBlockAttribute("ScaleAroundPivot", "UnityEngine/GUIUtility", 
		ParentName = "GUIUtility Do")]
	public class GUIUtilityScaleAroundPivotDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Vector2), Name = "scale")]
		public Variable scaleIn;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "scale")]
		public Variable scaleOut;
		
		[Parameter(VariableType.Input, typeof(Vector2), Name = "pivotPoint")]
		public Variable pivotPointIn;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "pivotPoint")]
		public Variable pivotPointOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Like RotateAroundPivot, this changes GUI.matrix rather than returning a value; the
			// scale and pivot are only echoed to the outputs.
			GUIUtility.ScaleAroundPivot((Vector2)scaleIn.Value, (Vector2)pivotPointIn.Value);
			scaleOut.Value = scaleIn.Value;
			pivotPointOut.Value = pivotPointIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	#endregion

	#endregion
}
