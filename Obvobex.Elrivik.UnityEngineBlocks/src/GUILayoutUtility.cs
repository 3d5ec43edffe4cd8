/*
 * Wraps overloads of Unity's GUILayoutUtility.GetRect, GetAspectRect and GetLastRect as logic
 * blocks that reserve or query space in the automatic GUI layout. Each block's In casts its input
 * variables to the argument types, calls the overload, stores the returned Rect in result, copies
 * each input to its matching output, and then fires the default trigger followed by the custom
 * triggers. Because the call comes first, a failed cast throws before any output is written or any
 * trigger fires. None of the blocks keeps state between calls.
 */
using System;


using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GUILayoutUtility.GetRect()
    /// 
    /// Input parameters:
    ///  - width (Single)
    ///  - height (Single)
    ///  - options (GUILayoutOption[])
    /// 
    /// Output parameters:
    ///  - width (Single)
    ///  - height (Single)
    ///  - options (GUILayoutOption[])
    ///  - result (Rect)
    /// </summary>
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
    [VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - width (Single)
 - height (Single)
 - options (GUILayoutOption[])

Output parameters:
 - width (Single)
 - height (Single)
 - options (GUILayoutOption[])
 - result (Rect)
")]
    public class GUILayoutUtilityGetRectDo4 : LogicBlock
    {
        /// <summary>
        /// Unboxed with a (float) cast in In, so the value must be a boxed float. A boxed int such
        /// as 100 or a double such as 100.0 throws InvalidCastException rather than converting.
        /// </summary>
        [Parameter(VariableType.Input, typeof(float), Name = "width")]
        public Variable widthIn;

        [Parameter(VariableType.Output, typeof(float), Name = "width")]
        public Variable widthOut;

        [Parameter(VariableType.Input, typeof(float), Name = "height")]
        public Variable heightIn;

        [Parameter(VariableType.Output, typeof(float), Name = "height")]
        public Variable heightOut;

        /// <summary>
        /// Cast to GUILayoutOption[]. A null value passes the cast and reaches GetRect as a null
        /// options array.
        /// </summary>
        public Variable optionsIn;

        public Variable optionsOut;

        /// <summary>
        /// Holds a UnityEngine.Rect and is written before any of the echo outputs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

		/// <summary>
		/// Only an Exit trigger is registered, and no block in this file registers an Error
		/// trigger, so failures show up as exceptions thrown from In.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		/// <summary>
		/// GUILayout methods only work while Unity is running OnGUI. Each reserving call must also
		/// happen the same number of times and in the same order in the Layout and Repaint events,
		/// so this entry must be reached the same way on every GUI event.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// This overload takes a width and height request plus options. The returned Rect is
			// where the layout placed the reserved space.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUILayoutOption[])optionsIn.Value);
			// The echoes run only after GetRect returns, so they stay untouched when a cast or the
			// call throws.
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - width (Single)
 - height (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - width (Single)
 - height (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo5 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name = "width")]
		public Variable widthIn;

		[Parameter(VariableType.Output, typeof(float), Name = "width")]
		public Variable widthOut;

		[Parameter(VariableType.Input, typeof(float), Name = "height")]
		public Variable heightIn;

		[Parameter(VariableType.Output, typeof(float), Name = "height")]
		public Variable heightOut;

		/// <summary>
		/// Cast with (GUIStyle) in In. A null value passes the cast and is handed to GetRect as is.
		/// </summary>
		public Variable styleIn;

		public Variable styleOut;

		public Variable optionsIn;

		public Variable optionsOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// C# evaluates the arguments left to right, so the casts run as width, height, style,
			// options. The first bad value stops the block before GetRect runs.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

    /// <summary>
    /// GUILayoutUtility.GetRect()
    /// 
    /// Input parameters:
    ///  - minWidth (Single)
    ///  - maxWidth (Single)
    ///  - minHeight (Single)
    ///  - maxHeight (Single)
    /// 
    /// Output parameters:
    ///  - minWidth (Single)
    ///  - maxWidth (Single)
    ///  - minHeight (Single)
    ///  - maxHeight (Single)
    ///  - result (Rect)
    /// </summary>
    [VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
    [VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - result (Rect)
")]
    public class GUILayoutUtilityGetRectDo6 : LogicBlock
    {
        /// <summary>
        /// Each of the four min/max inputs is unboxed with a (float) cast, so every one must hold a
        /// boxed float.
        /// </summary>
        public Variable minWidthIn;

        public Variable minWidthOut;

        public Variable maxWidthIn;

        public Variable maxWidthOut;

        public Variable minHeightIn;

        public Variable minHeightOut;

        public Variable maxHeightIn;

        public Variable maxHeightOut;

        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Arguments go in the order minWidth, maxWidth, minHeight, maxHeight, matching this
			// GetRect overload. The rect's size falls between each min and max; for example,
			// minWidth 50 and maxWidth 200 give a width from 50 to 200, depending on the space
			// available.
			result.Value = GUILayoutUtility.GetRect((float)minWidthIn.Value, (float)maxWidthIn.Value, (float)minHeightIn.Value, (float)maxHeightIn.Value);
			// These echoes come after the call, so if any cast throws, none of the four outputs is
			// written.
			minWidthOut.Value = minWidthIn.Value;
			maxWidthOut.Value = maxWidthIn.Value;
			minHeightOut.Value = minHeightIn.Value;
			maxHeightOut.Value = maxHeightIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo7 : LogicBlock
	{
		public Variable minWidthIn;

		public Variable minWidthOut;

		public Variable maxWidthIn;

		public Variable maxWidthOut;

		public Variable minHeightIn;

		public Variable minHeightOut;

		public Variable maxHeightIn;

		public Variable maxHeightOut;

		/// <summary>
		/// Cast with (GUIStyle). Unlike the size inputs, a null value does not throw at the cast.
		/// </summary>
		public Variable styleIn;

		public Variable styleOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same min/max rule as GUILayoutUtilityGetRectDo6, with style added as the fifth
			// argument.
			result.Value = GUILayoutUtility.GetRect((float)minWidthIn.Value, (float)maxWidthIn.Value, (float)minHeightIn.Value, (float)maxHeightIn.Value, (GUIStyle)styleIn.Value);
			minWidthOut.Value = minWidthIn.Value;
			maxWidthOut.Value = maxWidthIn.Value;
			minHeightOut.Value = minHeightIn.Value;
			maxHeightOut.Value = maxHeightIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

    /// <summary>
    /// GUILayoutUtility.GetRect()
    /// 
    /// Input parameters:
    ///  - minWidth (Single)
    ///  - maxWidth (Single)
    ///  - minHeight (Single)
    ///  - maxHeight (Single)
    ///  - options (GUILayoutOption[])
    /// 
    /// Output parameters:
    ///  - minWidth (Single)
    ///  - maxWidth (Single)
    ///  - minHeight (Single)
    ///  - maxHeight (Single)
    ///  - options (GUILayoutOption[])
    ///  - result (Rect)
    /// </summary>
    [VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - options (GUILayoutOption[])

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - options (GUILayoutOption[])
 - result (Rect)
")]
    [VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
    public class GUILayoutUtilityGetRectDo8 : LogicBlock
    {
        public Variable minWidthIn;

        public Variable minWidthOut;

        public Variable maxWidthIn;

        public Variable maxWidthOut;

        public Variable minHeightIn;

        public Variable minHeightOut;

        public Variable maxHeightIn;

        public Variable maxHeightOut;

        /// <summary>
        /// Passed as the whole params array of GetRect. A null value gets through the cast.
        /// </summary>
        public Variable optionsIn;

        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The four float casts run before the options cast, so a wrongly typed size throws
			// first even when options is valid.
			result.Value = GUILayoutUtility.GetRect((float)minWidthIn.Value, (float)maxWidthIn.Value, (float)minHeightIn.Value, (float)maxHeightIn.Value, (GUILayoutOption[])optionsIn.Value);
			minWidthOut.Value = minWidthIn.Value;
			maxWidthOut.Value = maxWidthIn.Value;
			minHeightOut.Value = minHeightIn.Value;
			maxHeightOut.Value = maxHeightIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo9 : LogicBlock
	{
		public Variable minWidthIn;

		public Variable minWidthOut;

		public Variable maxWidthIn;

		public Variable maxWidthOut;

		public Variable minHeightIn;

		public Variable minHeightOut;

		public Variable maxHeightIn;

		public Variable maxHeightOut;

		/// <summary>
		/// Style and options both use reference casts, so null gets through for either one. Only
		/// the four size inputs must be boxed floats.
		/// </summary>
		public Variable styleIn;

		public Variable styleOut;

		public Variable optionsIn;

		public Variable optionsOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Passes min and max width and height, then style, then options, in the order of this
			// GetRect overload.
			result.Value = GUILayoutUtility.GetRect((float)minWidthIn.Value, (float)maxWidthIn.Value, (float)minHeightIn.Value, (float)maxHeightIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			minWidthOut.Value = minWidthIn.Value;
			maxWidthOut.Value = maxWidthIn.Value;
			minHeightOut.Value = minHeightIn.Value;
			maxHeightOut.Value = maxHeightIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

    /// <summary>
    /// GUILayoutUtility.GetLastRect()
    /// 
    /// Output parameters:
    ///  - result (Rect)
    /// </summary>
    [VisualLogicBlockDescription(@"GUILayoutUtility.GetLastRect()

Output parameters:
 - result (Rect)
")]
    [VisualLogicBlock("GetLastRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
    public class GUILayoutUtilityGetLastRectDo : LogicBlock
    {
        /// <summary>
        /// The only output: this block has no inputs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Returns the rect of the last GUILayout control reserved before this call. During the
			// Layout event Unity has not yet computed positions and returns a placeholder rect, so
			// only values read in later events such as Repaint are meaningful.
			result.Value = GUILayoutUtility.GetLastRect();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

    /// <summary>
    /// GUILayoutUtility.GetAspectRect()
    /// 
    /// Input parameters:
    ///  - aspect (Single)
    /// 
    /// Output parameters:
    ///  - aspect (Single)
    ///  - result (Rect)
    /// </summary>
    [VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
    [VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)

Output parameters:
 - aspect (Single)
 - result (Rect)
")]
    public class GUILayoutUtilityGetAspectRectDo : LogicBlock
    {
        /// <summary>
        /// Unboxed with (float). The value is the rect's width divided by its height.
        /// </summary>
        public Variable aspectIn;

        public Variable aspectOut;

        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Reserves a rect whose width divided by its height equals aspect. For example, aspect
			// 2 with 300 pixels of available width gives a 300 by 150 rect.
			result.Value = GUILayoutUtility.GetAspectRect((float)aspectIn.Value);
			// Echoed after the call, so it stays unwritten if the cast throws.
			aspectOut.Value = aspectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

	/// <summary>
	/// GUILayoutUtility.GetAspectRect()
	/// 
	/// Input parameters:
	///  - aspect (Single)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - aspect (Single)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - style (GUIStyle)

Output parameters:
 - aspect (Single)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetAspectRectDo1 : LogicBlock
	{
		public Variable aspectIn;

		public Variable aspectOut;

		/// <summary>
		/// Cast with (GUIStyle). A null value passes the cast.
		/// </summary>
		public Variable styleIn;

		public Variable styleOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same aspect rule as GUILayoutUtilityGetAspectRectDo, with a style argument. Aspect
			// is cast first, then style.
			result.Value = GUILayoutUtility.GetAspectRect((float)aspectIn.Value, (GUIStyle)styleIn.Value);
			aspectOut.Value = aspectIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetAspectRect()
	/// 
	/// Input parameters:
	///  - aspect (Single)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - aspect (Single)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - options (GUILayoutOption[])

Output parameters:
 - aspect (Single)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo2 : LogicBlock
	{
		public Variable aspectIn;

		public Variable aspectOut;

		/// <summary>
		/// Cast to GUILayoutOption[] and passed as the whole params array. A null value gets
		/// through the cast.
		/// </summary>
		public Variable optionsIn;

		public Variable optionsOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same aspect rule as GUILayoutUtilityGetAspectRectDo, with the options passed as the
			// params array.
			result.Value = GUILayoutUtility.GetAspectRect((float)aspectIn.Value, (GUILayoutOption[])optionsIn.Value);
			aspectOut.Value = aspectIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetAspectRect()
	/// 
	/// Input parameters:
	///  - aspect (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - aspect (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - aspect (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo3 : LogicBlock
	{
		public Variable aspectIn;

		public Variable aspectOut;

		public Variable styleIn;

		public Variable styleOut;

		public Variable optionsIn;

		public Variable optionsOut;

		[Parameter(VariableType.Output, typeof(Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Aspect, then style, then options are cast left to right before the call.
			result.Value = GUILayoutUtility.GetAspectRect((float)aspectIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			aspectOut.Value = aspectIn.Value;
			styleOut.Value = styleIn.Value;
			// All three echoes run only after a successful call, in the same order as the inputs.
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
	}

}
