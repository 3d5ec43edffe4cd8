/*
 * Wraps UnityEngine.GUILayout calls as blocks for a visual logic graph, plus one block that
 * compares two FocusType values. Each block's In entry reads its In variables, casts each boxed
 * Value to the type the Unity call expects, stores the call's return in result, copies every input
 * unchanged to its matching Out variable and then fires its triggers. The seven BeginScrollView
 * blocks differ only in which overload they call. Each keeps its scroll view open while its
 * triggers run and closes it with EndScrollView afterwards, all between StackOff and StackOn. The
 * Width, Height, Min, Max and Expand blocks draw nothing and only produce a GUILayoutOption for
 * some drawing block's options array. The compare block routes control to TRUE or FALSE instead of
 * Exit.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Scroll view with the default styles plus layout options. GUILayout calls only take effect
	/// during a GUI event such as OnGUI, so this block does useful work only when the graph
	/// triggers it from one.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo: LogicBlock
	{
		/// <summary>
		/// Read once per entry and unboxed with (Vector2). A null or non-Vector2 Value makes that
		/// cast throw before Unity is called or any output is written.
		/// </summary>
		public Variable scrollPositionIn;
		/// <summary>
		/// Receives the position exactly as it was passed in, not the one Unity returned.
		/// </summary>
		public Variable scrollPositionOut;
		/// <summary>
		/// Cast with (GUILayoutOption[]) and passed as the params array, so an array holding a
		/// Width block's result applies that width to the scroll view.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Holds the position BeginScrollView returns, which includes any scrolling the user did in
		/// this event. For example, an input of (0, 0) may come back as (0, 35) after a wheel
		/// scroll, and the offset only carries into the next pass if the graph feeds result back
		/// into scrollPositionIn.
		/// </summary>
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		/// <summary>
		/// Only Exit is registered, so it is the single output trigger the graph can wire from this
		/// block.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// The order of steps matters. BeginScrollView opens the view, the triggers run the
		/// downstream blocks so their controls land inside it, and EndScrollView closes it. Calling
		/// EndScrollView before the triggers would draw those controls outside the view.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// If a cast on this line throws, BeginScrollView is never called, so no unmatched
			// EndScrollView follows either.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			// Blocks wired to Exit run here, while the scroll view is still open.
			ActivateTrigger ();
			ActivateCustomTriggers ();
				// Reached only once both trigger calls have returned normally.
				UnityEngine.GUILayout.EndScrollView();
        
			// Because StackOn comes after EndScrollView, the StackOff/StackOn bracket encloses the
			// whole Begin, triggers and End sequence.
			StackOn();
        }
		
        /// <summary>
        /// Returns true for every instance. In relies on this pairing by calling
        /// ActivateCustomTriggers after ActivateTrigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Same flow as GUILayoutBeginScrollViewDo, using the overload with two bool flags that force
	/// the horizontal and vertical scrollbars to show even when the content fits.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo1: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		/// <summary>
		/// Unboxed with (bool). A null Value throws NullReferenceException, and a boxed int such as
		/// 1 throws InvalidCastException rather than being read as true.
		/// </summary>
		public Variable alwaysShowHorizontalIn;
		public Variable alwaysShowHorizontalOut;
		/// <summary>
		/// Same bool rule as alwaysShowHorizontalIn, applied to the vertical bar.
		/// </summary>
		public Variable alwaysShowVerticalIn;
		public Variable alwaysShowVerticalOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// Arguments follow Unity's overload order: position, horizontal flag, vertical flag,
			// options.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(bool)alwaysShowHorizontalIn.Value,(bool)alwaysShowVerticalIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value; ;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				// Closes the view opened on the Begin line; the triggers between them run inside
				// it.
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Overload taking separate GUIStyles for the horizontal and vertical scrollbars. Unlike the
	/// bool inputs, a null style casts without error and reaches Unity as null.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo2: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		/// <summary>
		/// Cast with (GUIStyle). Any object that is not a GUIStyle throws InvalidCastException.
		/// </summary>
		public Variable horizontalScrollbarIn;
		public Variable horizontalScrollbarOut;
		public Variable verticalScrollbarIn;
		public Variable verticalScrollbarOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// The two styles go in horizontal-then-vertical order, so swapping the In variables
			// swaps which bar gets which style.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(GUIStyle)horizontalScrollbarIn.Value,(GUIStyle)verticalScrollbarIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value; ;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Overload with a single GUIStyle and no options, which is why this is the only scroll view
	/// block without options variables.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - style (GUIStyle)

Output parameters:
 - scrollPosition (Vector2)
 - style (GUIStyle)
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo3: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		/// <summary>
		/// The style for the scroll view as a whole, not for its scrollbars.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// Two-argument call, so no layout options reach this scroll view.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(GUIStyle)styleIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            styleOut.Value = styleIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Single style plus options; otherwise the same flow as GUILayoutBeginScrollViewDo3.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo4: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// Style comes before options, matching Unity's overload.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(GUIStyle)styleIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            styleOut.Value = styleIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Combines the bool flags of GUILayoutBeginScrollViewDo1 with the scrollbar styles of
	/// GUILayoutBeginScrollViewDo2, six arguments in all.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo5: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable alwaysShowHorizontalIn;
		public Variable alwaysShowHorizontalOut;
		public Variable alwaysShowVerticalIn;
		public Variable alwaysShowVerticalOut;
		public Variable horizontalScrollbarIn;
		public Variable horizontalScrollbarOut;
		public Variable verticalScrollbarIn;
		public Variable verticalScrollbarOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// If any of the six casts fails, the block stops before Unity is called, so a miswired
			// input produces no scroll view and fires no triggers.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(bool)alwaysShowHorizontalIn.Value,(bool)alwaysShowVerticalIn.Value,(GUIStyle)horizontalScrollbarIn.Value,(GUIStyle)verticalScrollbarIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value; ;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value; ;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value; ;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				// Runs after the downstream blocks, in the same order as every other scroll view
				// block.
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// The fullest overload, adding a background GUIStyle after the two scrollbar styles.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.BeginScrollView()

Input parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - background (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - scrollPosition (Vector2)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - background (GUIStyle)
 - options (GUILayoutOption[])
 - result (Vector2)
")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutBeginScrollViewDo6: LogicBlock
	{
		public Variable scrollPositionIn;
		public Variable scrollPositionOut;
		public Variable alwaysShowHorizontalIn;
		public Variable alwaysShowHorizontalOut;
		public Variable alwaysShowVerticalIn;
		public Variable alwaysShowVerticalOut;
		public Variable horizontalScrollbarIn;
		public Variable horizontalScrollbarOut;
		public Variable verticalScrollbarIn;
		public Variable verticalScrollbarOut;
		/// <summary>
		/// Background style, passed between the vertical scrollbar style and the options.
		/// </summary>
		public Variable backgroundIn;
		public Variable backgroundOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(Vector2),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			StackOff();

			// Seven arguments, in Unity's order: position, two flags, three styles, options.
			result.Value = UnityEngine.GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value,(bool)alwaysShowHorizontalIn.Value,(bool)alwaysShowVerticalIn.Value,(GUIStyle)horizontalScrollbarIn.Value,(GUIStyle)verticalScrollbarIn.Value,(GUIStyle)backgroundIn.Value,(GUILayoutOption[])optionsIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            scrollPositionOut.Value = scrollPositionIn.Value; ;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value; ;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value; ;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value; ;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value; ;
            backgroundOut.Value = backgroundIn.Value; ;
            optionsOut.Value = optionsIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
				// Closes the view; StackOn follows immediately.
				UnityEngine.GUILayout.EndScrollView();
        
			StackOn();
        }
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Builds a fixed-width GUILayoutOption. It draws nothing, so unlike the scroll view blocks it
	/// has no StackOff/StackOn bracket and no End call.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.Width()

Input parameters:
 - width (Single)

Output parameters:
 - width (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("Width", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutWidthDo: LogicBlock
	{
		/// <summary>
		/// The (float) unboxing needs exactly a boxed float. A boxed int 100 or double 100.0 throws
		/// InvalidCastException instead of being converted.
		/// </summary>
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(float), Name="width")]
		public Variable widthOut;
		/// <summary>
		/// Receives the GUILayoutOption. It affects layout only once it reaches the options input
		/// of a block that draws, such as a scroll view block.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.GUILayout.Width((float)widthIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            widthOut.Value = widthIn.Value; ;
			
			// Fires after result is set, so blocks reading result from Exit see this entry's
			// option.
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Yields a lower bound on width. For example, MinWidth(120) keeps the element at least 120
	/// pixels wide when the layout would otherwise shrink it.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.MinWidth()

Input parameters:
 - minWidth (Single)

Output parameters:
 - minWidth (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("MinWidth", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutMinWidthDo: LogicBlock
	{
		public Variable minWidthIn;
		public Variable minWidthOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same float-only cast as GUILayoutWidthDo; a non-float value throws before result is
			// set.
			result.Value = UnityEngine.GUILayout.MinWidth((float)minWidthIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            minWidthOut.Value = minWidthIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Upper-bound counterpart of MinWidth. An expanding element given MaxWidth(200) grows no wider
	/// than 200 pixels.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.MaxWidth()

Input parameters:
 - maxWidth (Single)

Output parameters:
 - maxWidth (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("MaxWidth", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutMaxWidthDo: LogicBlock
	{
		public Variable maxWidthIn;
		public Variable maxWidthOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.GUILayout.MaxWidth((float)maxWidthIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            maxWidthOut.Value = maxWidthIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Fixed-height counterpart of GUILayoutWidthDo, with the same float-only cast on heightIn.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.Height()

Input parameters:
 - height (Single)

Output parameters:
 - height (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("Height", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutHeightDo: LogicBlock
	{
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(float), Name="height")]
		public Variable heightOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// heightOut is written only after this call succeeds, so a failed cast leaves it
			// unchanged.
			result.Value = UnityEngine.GUILayout.Height((float)heightIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            heightOut.Value = heightIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Lower bound on height. For example, MinHeight(40) keeps the element at least 40 pixels tall.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.MinHeight()

Input parameters:
 - minHeight (Single)

Output parameters:
 - minHeight (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("MinHeight", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutMinHeightDo: LogicBlock
	{
		public Variable minHeightIn;
		public Variable minHeightOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.GUILayout.MinHeight((float)minHeightIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            minHeightOut.Value = minHeightIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Upper bound on height, the vertical counterpart of GUILayoutMaxWidthDo.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.MaxHeight()

Input parameters:
 - maxHeight (Single)

Output parameters:
 - maxHeight (Single)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("MaxHeight", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutMaxHeightDo: LogicBlock
	{
		public Variable maxHeightIn;
		public Variable maxHeightOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.GUILayout.MaxHeight((float)maxHeightIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            maxHeightOut.Value = maxHeightIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Produces an option that lets the element stretch horizontally into free space (true) or
	/// forbids it (false).
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.ExpandWidth()

Input parameters:
 - expand (Boolean)

Output parameters:
 - expand (Boolean)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("ExpandWidth", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutExpandWidthDo: LogicBlock
	{
		public Variable expandIn;
		public Variable expandOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The (bool) cast throws on a null Value, so an unwired expand input stops the block
			// before any output or trigger.
			result.Value = UnityEngine.GUILayout.ExpandWidth((bool)expandIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            expandOut.Value = expandIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Vertical counterpart of GUILayoutExpandWidthDo.
	/// </summary>
	[VisualLogicBlockDescription (@"GUILayout.ExpandHeight()

Input parameters:
 - expand (Boolean)

Output parameters:
 - expand (Boolean)
 - result (GUILayoutOption)
")]
	[VisualLogicBlock ("ExpandHeight", "UnityEngine/GUILayout",ParentName="GUILayout Do" )]
	public class GUILayoutExpandHeightDo: LogicBlock
	{
		public Variable expandIn;
		public Variable expandOut;
		public Obvobex.Elrivik.Runtime.Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.GUILayout.ExpandHeight((bool)expandIn.Value);

			//For each output that is changed, assign the value. Otherwise, use the _Out variable.
            expandOut.Value = expandIn.Value; ;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}	
	
	/// <summary>
	/// Tests two FocusType values for equality and branches on the answer. It registers TRUE and
	/// FALSE instead of Exit and does not override GetUseCustomTriggers.
	/// </summary>
	[VisualLogicBlockDescription ("Compares the two FocusType enumerations")]
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/FocusType",ParentName="FocusType Do" )]
	public class FocusTypeCompareDo: LogicBlock
	{
		/// <summary>
		/// Both sides are cast to FocusType before comparing, so a null on either side throws
		/// before result is set.
		/// </summary>
		public Variable lhs;
		public Variable rhs;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(bool),Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result; 

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// result is set before branching, so a block reading it sees the same outcome as the
			// trigger taken. For example, Passive against Keyboard gives false and fires FALSE.
			result.Value = (FocusType) lhs.Value == (FocusType) rhs.Value;
        
			if((bool)result.Value)
			{
			 // The parameterless call handles the equal case, while the unequal case names FALSE
			 // explicitly.
			 ActivateTrigger();
			}else
			{
				ActivateTrigger("FALSE");
			}
        }
	}	
}
