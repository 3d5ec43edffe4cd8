/*
 * Four logic blocks wrap the GUI.BeginScrollView overloads: the plain form, one with always-show
 * flags, one with scrollbar styles, and one with both. Each In opens the scroll view, stores the
 * scroll position Unity returns in result, copies every input to its matching output unchanged,
 * fires the default and custom triggers while the view is open, then calls EndScrollView. GUI
 * calls made while the triggers run use viewRect coordinates and are clipped to position. The
 * blocks keep no scroll state of their own, so scrolling only persists across frames if the graph
 * carries result back into scrollPosition.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Plain overload: position, scrollPosition and viewRect only.
    /// </summary>
    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - result (Vector2)
")]
	public class GUIBeginScrollViewDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		/// <summary>
		/// Current offset into viewRect. The value given here is echoed to scrollPositionOut as it
		/// was, not the updated one.
		/// </summary>
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		/// <summary>
		/// Scrolling is only possible when the content is larger than position, e.g. a 400 by 800
		/// viewRect inside a 200 by 300 position.
		/// </summary>
		public Variable viewRectIn;
		public Variable viewRectOut;
		/// <summary>
		/// Updated scroll position after this frame's input: scrollPosition (0,0) with the user
		/// dragging the bar down might come back as (0,40), while scrollPositionOut still reads
		/// (0,0).
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// Runs before the output copies and the triggers, so result already holds the new
			// offset when anything downstream reads it.
			result.Value = GUI.BeginScrollView((Rect)positionIn.Value, (Vector2)scrollPositionIn.Value, (Rect)viewRectIn.Value);
			positionOut.Value = positionIn.Value;
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Closes the view opened above. It comes after the triggers so that content drawn
			// while they run lands inside the view.
			GUI.EndScrollView();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Flags overload: when true, a flag forces its scrollbar to show even when viewRect fits
	/// inside position.
	/// </summary>
	[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - result (Vector2)
")]
	public class GUIBeginScrollViewDo1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		public Variable alwaysShowHorizontalIn;
		public Variable alwaysShowHorizontalOut;
		public Variable alwaysShowVerticalIn;
		public Variable alwaysShowVerticalOut;
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// Both flags are unboxed as Boolean, so their inputs must hold bool values.
			result.Value = GUI.BeginScrollView((Rect)positionIn.Value, (Vector2)scrollPositionIn.Value, (Rect)viewRectIn.Value, (Boolean)alwaysShowHorizontalIn.Value, (Boolean)alwaysShowVerticalIn.Value);
			positionOut.Value = positionIn.Value;
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
			alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndScrollView();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Style overload: the two GUIStyles replace the skin's default look for the horizontal and
	/// vertical scrollbars.
	/// </summary>
	[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - result (Vector2)
")]
	public class GUIBeginScrollViewDo2 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		public Variable horizontalScrollbarIn;
		public Variable horizontalScrollbarOut;
		public Variable verticalScrollbarIn;
		public Variable verticalScrollbarOut;
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// Here the styles follow viewRect directly. In GUIBeginScrollViewDo3 they come after
			// the two flags, matching Unity's parameter order.
			result.Value = GUI.BeginScrollView((Rect)positionIn.Value, (Vector2)scrollPositionIn.Value, (Rect)viewRectIn.Value, (GUIStyle)horizontalScrollbarIn.Value, (GUIStyle)verticalScrollbarIn.Value);
			positionOut.Value = positionIn.Value;
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
			verticalScrollbarOut.Value = verticalScrollbarIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndScrollView();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

    /// <summary>
    /// Full overload combining the always-show flags and the scrollbar styles.
    /// </summary>
    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - result (Vector2)
")]
	public class GUIBeginScrollViewDo3 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		public Variable alwaysShowHorizontalIn;
		public Variable alwaysShowHorizontalOut;
		public Variable alwaysShowVerticalIn;
		public Variable alwaysShowVerticalOut;
		public Variable horizontalScrollbarIn;
		public Variable horizontalScrollbarOut;
		public Variable verticalScrollbarIn;
		public Variable verticalScrollbarOut;
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// The seven arguments are in the order Unity expects: rects and offset, the flags,
			// then the styles.
			result.Value = GUI.BeginScrollView((Rect)positionIn.Value, (Vector2)scrollPositionIn.Value, (Rect)viewRectIn.Value, (Boolean)alwaysShowHorizontalIn.Value, (Boolean)alwaysShowVerticalIn.Value, (GUIStyle)horizontalScrollbarIn.Value, (GUIStyle)verticalScrollbarIn.Value);
			positionOut.Value = positionIn.Value;
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
			alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
			horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
			verticalScrollbarOut.Value = verticalScrollbarIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Matches the BeginScrollView above, so each entry opens and closes exactly one scroll
			// view.
			GUI.EndScrollView();
			StackOn();
		}

		/// <summary>
		/// Returning true goes with the ActivateCustomTriggers call in In, so custom triggers fire
		/// alongside Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
