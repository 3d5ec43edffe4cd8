/*
 * Exposes the GUIStyle properties of a UnityEngine.GUISkin to a visual logic graph, with each
 * block handling one property in one direction. Get blocks copy a style reference from the skin
 * into an output variable, and set blocks write a style from an input variable into the skin and
 * pass that same skin object on. Every block follows one pattern: OnInitializeDefaultData
 * registers the Exit and Error output triggers, and the In entry trigger casts GUISkinIn to a
 * GUISkin. When the cast yields null, In writes a message and raises Error; otherwise it does the
 * property access and raises the parameterless trigger. State lives only in the Variable fields
 * the graph connects, and the get and set blocks for one property share a block name and differ
 * only in their ParentName group.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //==================================================================================================================
    [VisualLogicBlockDescription("Sets toggle (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("toggle", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkintoggleSet : LogicBlock
    {
        /// <summary>
        /// Source skin; In uses it only if its Value is a GUISkin, because the as-cast turns
        /// anything else, including null, into null.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Style to store as the skin's toggle; it must hold a GUIStyle or null, since the explicit
        /// cast in In throws for any other type.
        /// </summary>
        public Variable toggleIn;
        /// <summary>
        /// Receives the same skin object that came in, after its toggle has been replaced, so later
        /// blocks can keep working on it.
        /// </summary>
        public Variable GUISkinOut;

        /// <summary>
        /// Written with a fixed message only on the error path; a successful run leaves whatever
        /// value it held before.
        /// </summary>
        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            // Both names are registered here so In can raise them; the string later passed to
            // ActivateTrigger on the error path must match "Error" exactly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// Using as rather than a cast sends a wrong-typed input down the error path instead of
			// throwing; for example, a Texture2D in GUISkinIn gives null here. Unity's overloaded
			// != on the next check also treats a destroyed skin as null.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// The message is stored before the trigger is raised, so it is already in place
				// when the Error output fires.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				// Returning here leaves the skin untouched and GUISkinOut unwritten when no usable
				// skin was supplied.
				return;
			}
			// Past the guard the skin is non-null, so this branch runs on every call that gets
			// this far.
			if( isNotNull ) {
				// Changes the skin in place, so every holder of this GUISkin reference sees the
				// new toggle style. A null toggleIn value stores null, and a value of another type
				// throws here, before GUISkinOut is written.
				guiSkin.toggle = (UnityEngine.GUIStyle)toggleIn.Value;
				GUISkinOut.Value = guiSkin;
				// The parameterless call is the success exit, distinct from the named Error
				// trigger; it comes after GUISkinOut is set so downstream blocks read the updated
				// skin.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return window (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("window", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinwindowGet : LogicBlock
    {
        /// <summary>
        /// Skin to read from; the same null and type rule applies as in the set blocks, through the
        /// as-cast in In.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Receives the skin's window style; it is written only on success, so after an Error it
        /// keeps its earlier value.
        /// </summary>
        public Variable windowOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            // This is the same trigger pair as every block in this file, so get and set blocks are
            // wired to the graph alike.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// Example: with GUISkinIn.Value null, guiSkin is null, isNotNull is false, and the
			// block ends on Error without reading anything.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// A get block only reads: the skin is neither changed nor passed on, because this
				// block has no skin output.
				windowOut.Value = guiSkin.window;
				// Raised after windowOut is written, so a block reached from here reads the fresh
				// style.
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets window (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("window", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinwindowSet : LogicBlock
    {
        /// <summary>
        /// The GUISkin whose window style is replaced; it must arrive as a GUISkin object, or the
        /// block reports an error instead.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// New window style, either a GUIStyle or null, because the explicit cast at the assignment
        /// accepts nothing else.
        /// </summary>
        public Variable windowIn;
        /// <summary>
        /// Set to the incoming skin reference itself, once window has been assigned.
        /// </summary>
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// A value that is not a GUISkin, such as a string, also becomes null here and takes
			// the same Error path as a missing skin.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				// Error is raised with the skin unchanged, so a failed set has no side effects
				// apart from errorMessage.
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Replacing window on the skin object affects every user of this same GUISkin, not
				// only blocks later in this graph.
				guiSkin.window = (UnityEngine.GUIStyle)windowIn.Value;
				GUISkinOut.Value = guiSkin;
				// Fires only after both the property and GUISkinOut are written; reordering would
				// let downstream blocks see a stale output.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return horizontalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinhorizontalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Holds the skin's horizontalSlider style after a successful run; the error path leaves it
        /// untouched.
        /// </summary>
        public Variable horizontalsliderOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// The lookup of the skin happens on every entry, so a skin swapped in GUISkinIn
			// between calls is picked up next time.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// The text is fixed and does not say which property the block was working on; the
				// get and set blocks all write the same wording.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// The output holds whatever the getter returns, which can be null if the skin has
				// no style set for this slot.
				horizontalsliderOut.Value = guiSkin.horizontalSlider;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets horizontalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinhorizontalSliderSet : LogicBlock
    {
        /// <summary>
        /// Input skin; on success it is passed on through GUISkinOut as the same object.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Value for horizontalSlider; null clears the slot, and a non-GUIStyle object throws at
        /// the cast in In.
        /// </summary>
        public Variable horizontalSliderIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            // Registration order has no effect on In, which raises triggers by name or through the
            // parameterless call.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// The cast runs before the assignment, so a wrongly typed horizontalSliderIn
				// throws without changing the skin.
				guiSkin.horizontalSlider = (UnityEngine.GUIStyle)horizontalSliderIn.Value;
				// Forwarding the skin lets several set blocks be chained, each changing one style
				// on the same object.
				GUISkinOut.Value = guiSkin;
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    [VisualLogicBlockDescription("Return horizontalSliderThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Output for the horizontalSliderThumb style, written only when GUISkinIn resolves to a
        /// skin.
        /// </summary>
        public Variable horizontalsliderthumbOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// An empty GUISkinIn and one holding another object type give the same null here, so
			// the caller cannot tell them apart from errorMessage.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Reads the thumb style, not the slider track style that
				// GUISkinhorizontalSliderGet returns.
				horizontalsliderthumbOut.Value = guiSkin.horizontalSliderThumb;
				// The success trigger follows the write, so the value is ready when control moves
				// on.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    [VisualLogicBlockDescription("Sets horizontalSliderThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalSliderThumbSet : LogicBlock
    {
        /// <summary>
        /// Skin that receives the thumb style; if missing, the block stops on Error.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Thumb style to assign, which must be a GUIStyle or null.
        /// </summary>
        public Variable horizontalSliderThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			// The negated flag mirrors the guard in every other block: it fails early and leaves
			// the remaining lines for the valid-skin case.
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Changes only horizontalSliderThumb; the other styles on the skin stay as they
				// were.
				guiSkin.horizontalSliderThumb = (UnityEngine.GUIStyle)horizontalSliderThumbIn.Value;
				// The output is the input object, so GUISkinOut and GUISkinIn refer to one skin
				// after this line.
				GUISkinOut.Value = guiSkin;
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return verticalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinverticalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Receives the verticalSlider style of the skin on success.
        /// </summary>
        public Variable verticalsliderOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// The as-cast yields null for any non-GUISkin value, which routes the call to Error
			// below.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Reading the property does not modify the skin, so repeated runs with the same
				// input give the same result.
				verticalsliderOut.Value = guiSkin.verticalSlider;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets verticalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinverticalSliderSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// New verticalSlider style; null is stored as is, and any other non-GUIStyle type throws
        /// at the cast.
        /// </summary>
        public Variable verticalSliderIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// Overwrites any earlier text in errorMessage with this fixed message each time
				// the skin is missing.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Replaces the skin's verticalSlider in place; the previous style is no longer
				// held by the skin after this.
				guiSkin.verticalSlider = (UnityEngine.GUIStyle)verticalSliderIn.Value;
				GUISkinOut.Value = guiSkin;
				// Success exit, raised once per call and only after GUISkinOut holds the updated
				// skin.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return verticalSliderThumb (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinverticalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Output for verticalSliderThumb; left unchanged when the block ends on Error.
        /// </summary>
        public Variable verticalsliderthumbOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// Same lookup as the other blocks, so a destroyed skin counts as null through Unity's
			// overloaded != below.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Copies the style reference into the output; the skin itself is not changed.
				verticalsliderthumbOut.Value = guiSkin.verticalSliderThumb;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    [VisualLogicBlockDescription("Sets verticalSliderThumb (GUIStyle) property of GUISkin")]
    public class GUISkinverticalSliderThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Thumb style for the vertical slider, either a GUIStyle or null.
        /// </summary>
        public Variable verticalSliderThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			// The failure branch returns before any cast of verticalSliderThumbIn, so a bad style
			// value is never looked at when the skin is missing.
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// The cast can throw only on this path, after the skin has been checked.
				guiSkin.verticalSliderThumb = (UnityEngine.GUIStyle)verticalSliderThumbIn.Value;
				// Passes the same GUISkin on so later set blocks can build on this change.
				GUISkinOut.Value = guiSkin;
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return horizontalScrollbar (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinhorizontalScrollbarGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Receives the horizontalScrollbar style on success and nothing on the error path.
        /// </summary>
        public Variable horizontalscrollbarOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// A null result here comes from either an unset input or a value of the wrong type.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Only reads from the skin; nothing is written back.
				horizontalscrollbarOut.Value = guiSkin.horizontalScrollbar;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets horizontalScrollbar (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinhorizontalScrollbarSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Style for horizontalScrollbar; a non-GUIStyle value throws at the cast in In.
        /// </summary>
        public Variable horizontalScrollbarIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// Checked before the style input is touched, so a missing skin is reported even when
			// the style value is also bad.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Replaces the scrollbar track style on the shared skin object.
				guiSkin.horizontalScrollbar = (UnityEngine.GUIStyle)horizontalScrollbarIn.Value;
				GUISkinOut.Value = guiSkin;
				// Raised last, once both the skin change and GUISkinOut are in place.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    [VisualLogicBlockDescription("Return horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Output for the horizontalScrollbarThumb style.
        /// </summary>
        public Variable horizontalscrollbarthumbOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// Resolves the skin on each entry; nothing is cached between calls.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// The result may be null if the skin holds no thumb style, and that null is passed
				// through unchanged.
				horizontalscrollbarthumbOut.Value = guiSkin.horizontalScrollbarThumb;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    [VisualLogicBlockDescription("Sets horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// New horizontalScrollbarThumb style, a GUIStyle or null.
        /// </summary>
        public Variable horizontalScrollbarThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// Same fixed message as the other blocks, set ahead of the Error trigger.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Changes only the thumb slot; the scrollbar and its buttons keep their styles.
				guiSkin.horizontalScrollbarThumb = (UnityEngine.GUIStyle)horizontalScrollbarThumbIn.Value;
				// GUISkinOut and GUISkinIn now refer to the same modified skin.
				GUISkinOut.Value = guiSkin;
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    [VisualLogicBlockDescription("Return horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarLeftButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Output for the left button style of the horizontal scrollbar.
        /// </summary>
        public Variable horizontalscrollbarleftbuttonOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// The skin check comes first; without it the property read below would fail on a null
			// skin.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Reads horizontalScrollbarLeftButton without changing the skin.
				horizontalscrollbarleftbuttonOut.Value = guiSkin.horizontalScrollbarLeftButton;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinhorizontalScrollbarLeftButtonSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Left button style to store, either a GUIStyle or null.
        /// </summary>
        public Variable horizontalScrollbarLeftButtonIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// No skin means no write; only errorMessage changes before Error is raised.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// The explicit cast throws for a non-GUIStyle value, leaving both the skin and
				// GUISkinOut as they were.
				guiSkin.horizontalScrollbarLeftButton = (UnityEngine.GUIStyle)horizontalScrollbarLeftButtonIn.Value;
				GUISkinOut.Value = guiSkin;
				// Success exit, raised after the skin is updated and forwarded.
				ActivateTrigger();
				return;
			}
        }
    }

	//==================================================================================================================
    [VisualLogicBlockDescription("Return horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin",ParentName="GUISkin Get")]
    public class GUISkinhorizontalScrollbarRightButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Output for the right button style of the horizontal scrollbar.
        /// </summary>
        public Variable horizontalscrollbarrightbuttonOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			// A value that is not a GUISkin becomes null here and ends the call on Error.
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Copies the style reference out; the skin is left as it was.
				horizontalscrollbarrightbuttonOut.Value = guiSkin.horizontalScrollbarRightButton;
				ActivateTrigger();
				return;
			}
        }
    }
	
	//==================================================================================================================
    [VisualLogicBlockDescription("Sets horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin",ParentName="GUISkin Set")]
    public class GUISkinhorizontalScrollbarRightButtonSet : LogicBlock
    {
        public Variable GUISkinIn;
        /// <summary>
        /// Right button style to store; null clears the slot.
        /// </summary>
        public Variable horizontalScrollbarRightButtonIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Expression, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		//--------------------------------------------------------------------------------------------------------------
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		//--------------------------------------------------------------------------------------------------------------
		
		[EntryTrigger]
        public void In() {
			UnityEngine.GUISkin guiSkin = GUISkinIn.Value as UnityEngine.GUISkin;
			// Processing GUISkin is NULL condition
			bool isNotNull = (guiSkin != null);
			if( !(isNotNull) ) {
				// The message is set first so it is ready when the Error output is raised.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if( isNotNull ) {
				// Replaces horizontalScrollbarRightButton on the skin, which every holder of this
				// GUISkin reference will see.
				guiSkin.horizontalScrollbarRightButton = (UnityEngine.GUIStyle)horizontalScrollbarRightButtonIn.Value;
				GUISkinOut.Value = guiSkin;
				// Fires once per successful call, after GUISkinOut already holds the changed skin.
				ActivateTrigger();
				return;
			}
        }
    }
}
