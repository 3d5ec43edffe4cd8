/*
 * Wraps members of UnityEngine's Motion and LensFlare as blocks for a visual logic graph, with one
 * class per property read, property write, method call or constructor. Each block reads its inputs
 * from public Variable fields, makes one engine call in its In entry method, writes the results to
 * output Variables and fires a trigger that OnInitializeDefaultData registered. Most blocks first
 * cast the incoming instance with `as`; when the result is null they set errorMessage and fire
 * "Error" without touching the engine. Setter blocks pass the same instance on through an output
 * Variable, so later blocks in the graph can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
# pragma warning disable 0105
    using UnityEngine;
#pragma warning restore 0105
    
    
    /// <summary>
    /// Sets hideFlags (HideFlags) property of Motion
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/Motion", ParentName = "[Inherited] Motion Set")]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Motion")]
    [Obsolete]
    public class MotionhideFlagsSet : LogicBlock
    {
        /// <summary>
        /// Input that carries the Motion to modify. Any value that is not a Motion, including null,
        /// is treated as missing and takes the Error path.
        /// </summary>
        public Variable MotionIn;
        /// <summary>
        /// Must hold a boxed HideFlags. The unboxing cast in In throws InvalidCastException for a
        /// boxed int, even when that int is a valid flag combination.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        /// <summary>
        /// Receives the same Motion after the write so the chain can continue on it. It keeps its
        /// previous value when the Error path is taken.
        /// </summary>
        public Variable MotionOut;
        /// <summary>
        /// Written only on the Error path, so a successful run leaves any earlier message in place.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These names must match the strings passed to ActivateTrigger in In, or the Error
            // exit has nothing registered to fire.
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				// `as` yields null both for a null input and for an object of another type.
				// Because Motion is a UnityEngine.Object, the comparison below uses Unity's
				// overloaded equality, which also treats a destroyed object as null.
				UnityEngine.Motion Motion = MotionIn.Value as UnityEngine.Motion;
				bool __Motion_NonNull = Motion != null;
				if (!__Motion_NonNull)
				{
				  // The message is set before the trigger fires, so blocks wired to Error can
				  // already read it.
				  errorMessage.Value = "Motion is NULL";
				  ActivateTrigger("Error");
				  // The early return keeps the property write from ever running on a missing
				  // instance.
				  return;
				}
			  if (__Motion_NonNull)
			  {
				// The write happens before MotionOut is assigned. If the unboxing throws,
				// MotionOut keeps its old value and no trigger fires.
				Motion.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				
				MotionOut.Value = Motion;
				// The unnamed default trigger is reached only after the property write has
				// succeeded.
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Motion.ValidateIfRetargetable()
    /// 
    /// Input parameters:
    ///  - Motion Instance (Motion)
    ///  - showWarning (Boolean)
    /// 
    /// Output parameters:
    ///  - showWarning (Boolean)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Motion.ValidateIfRetargetable()

Input parameters:
 - Motion Instance (Motion)
 - showWarning (Boolean)

Output parameters:
 - showWarning (Boolean)
 - result (Boolean)
")]
    [VisualLogicBlock("ValidateIfRetargetable", "UnityEngine/Motion", ParentName = "Motion Do")]
    public class MotionValidateIfRetargetableDo : LogicBlock
    {
        /// <summary>
        /// Unlike most blocks here, this one casts the instance directly. A value of another type
        /// therefore throws InvalidCastException instead of taking an Error path.
        /// </summary>
        public Variable MotionIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed bool. It is passed to ValidateIfRetargetable and then echoed unchanged
        /// to showWarningOut.
        /// </summary>
        public Variable showWarningIn;
        public Variable showWarningOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Registers TRUE and FALSE as this block's exits, in place of the Exit and Error pair
            // used by the other blocks.
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.Motion Motion = (UnityEngine.Motion)MotionIn.Value;
			// The returned bool is boxed into result before the branch below unboxes it again.
			result.Value =Motion.ValidateIfRetargetable((bool)showWarningIn.Value);
			
			// Copies the input flag through so downstream blocks can read the same value that was
			// used for the call.
			showWarningOut.Value=showWarningIn.Value;
			
            // Branches on the stored result. True fires the unnamed default trigger and false
            // fires "FALSE". For example, a Motion that fails validation ends in
            // ActivateTrigger("FALSE").
            if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
    }
    
    
    /// <summary>
    /// Motion.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - Motion Instance (Motion)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Motion", ParentName = "[Inherited] Motion Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Motion.GetInstanceID()

Input parameters:
 - Motion Instance (Motion)

Output parameters:
 - result (Int32)
")]
    public class MotionGetInstanceIDDo : LogicBlock
    {
        /// <summary>
        /// Motion input. Null, a non-Motion value or a destroyed object all route to Error.
        /// </summary>
        public Variable MotionIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the int from GetInstanceID as a boxed value. It is left untouched on the Error
        /// path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.Motion Motion = MotionIn.Value as UnityEngine.Motion;
		 
			// Tests the cast result directly instead of through a separate flag variable; the
			// control flow is the same as in the property blocks.
			if (Motion == null)
			{
			  // This text differs from the property blocks, which report "Motion is NULL".
			  errorMessage.Value = "Motion Instance is NULL";
			  ActivateTrigger("Error");
			  return;
			}
			 // Reached only with a Motion that passed the null check.
			 result.Value = Motion.GetInstanceID();
			
			ActivateTrigger();
        }
    }
    
    
    /// <summary>
    /// Motion Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of Motion)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"Motion Constructor

Output parameters:
 - result (Instance of Motion)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Motion", ParentName = "Motion Create")]
    public class MotionConstructor : LogicBlock
    {
        /// <summary>
        /// Holds the newly created Motion on success. On failure it keeps whatever value it held
        /// before.
        /// </summary>
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
				// The try covers both the creation and the trigger call. An exception thrown by
				// ActivateTrigger itself is therefore also caught and reported through Error.
				try
				{
					  result.Value = new UnityEngine.Motion();
				  
				  ActivateTrigger();
				}
				catch
				{
				  // The bare catch accepts any exception and discards it. Only this fixed text
				  // reaches errorMessage, so the graph never learns the cause.
				  errorMessage.Value = "Object creation error!";
				  ActivateTrigger("Error");
				}
        }
    }
    
    
    /// <summary>
    /// Return flare (Flare) property of LensFlare
    /// </summary>
    [VisualLogicBlock("flare", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
    [VisualLogicBlockDescription(@"Return flare (Flare) property of LensFlare")]
    public class LensFlareflareGet : LogicBlock
    {
        /// <summary>
        /// LensFlare input. `as` sends null, a wrong type and, through Unity's overloaded
        /// comparison, a destroyed component to the Error path.
        /// </summary>
        public Variable LensFlareIn;
        /// <summary>
        /// Receives the Flare reference read from the component.
        /// </summary>
        public Variable flareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The getter value is stored as it is. Nothing checks it, so a null flare still
				// leaves through the default trigger.
				flareOut.Value=LensFlare.flare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Sets flare (Flare) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Sets flare (Flare) property of LensFlare")]
    [VisualLogicBlock("flare", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
    public class LensFlareflareSet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Cast with a reference cast in In. Null passes through and is assigned as null, while any
        /// non-Flare object throws InvalidCastException before the component changes.
        /// </summary>
        public Variable flareIn;
        public Variable LensFlareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				LensFlare.flare = (UnityEngine.Flare)flareIn.Value;
				
				// Passing the instance on lets another Set block modify the same LensFlare next
				// without a separate lookup.
				LensFlareOut.Value = LensFlare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return brightness (Single) property of LensFlare
    /// </summary>
    [VisualLogicBlock("brightness", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
    [VisualLogicBlockDescription(@"Return brightness (Single) property of LensFlare")]
    public class LensFlarebrightnessGet : LogicBlock
    {
        /// <summary>
        /// Same rule as the other LensFlare inputs: anything that is not a live LensFlare takes the
        /// Error path.
        /// </summary>
        public Variable LensFlareIn;
        public Variable brightnessOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The float is boxed into the output Variable, so readers must unbox it as float.
				brightnessOut.Value=LensFlare.brightness;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Sets brightness (Single) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Sets brightness (Single) property of LensFlare")]
    [VisualLogicBlock("brightness", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
    public class LensFlarebrightnessSet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Must be a boxed float. A boxed double such as 1.5 or a boxed int such as 2 fails the
        /// unboxing cast with InvalidCastException before the component is modified.
        /// </summary>
        public Variable brightnessIn;
        public Variable LensFlareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				LensFlare.brightness = (float)brightnessIn.Value;
				
				// Set only after the write has succeeded, so a downstream block never receives an
				// instance that skipped the write.
				LensFlareOut.Value = LensFlare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return fadeSpeed (Single) property of LensFlare
    /// </summary>
    [VisualLogicBlock("fadeSpeed", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
    [VisualLogicBlockDescription(@"Return fadeSpeed (Single) property of LensFlare")]
    public class LensFlarefadeSpeedGet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Output that receives the component's fadeSpeed as a boxed float.
        /// </summary>
        public Variable fadespeedOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The value is read once and copied into the Variable. Later changes to the
				// component do not update the output.
				fadespeedOut.Value=LensFlare.fadeSpeed;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Sets fadeSpeed (Single) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Sets fadeSpeed (Single) property of LensFlare")]
    [VisualLogicBlock("fadeSpeed", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
    public class LensFlarefadeSpeedSet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Same rule as brightnessIn: only a boxed float unboxes. An int or double input throws
        /// inside In before fadeSpeed changes.
        /// </summary>
        public Variable fadeSpeedIn;
        public Variable LensFlareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The unboxing happens on the right-hand side first, so a bad input leaves
				// fadeSpeed at its old value.
				LensFlare.fadeSpeed = (float)fadeSpeedIn.Value;
				
				LensFlareOut.Value = LensFlare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return color (Color) property of LensFlare
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
    [VisualLogicBlockDescription(@"Return color (Color) property of LensFlare")]
    public class LensFlarecolorGet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Color is a struct, so the Variable holds a boxed copy. Changing that copy does not
        /// change the component.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// A fresh copy of the component's color is boxed on each run.
				colorOut.Value=LensFlare.color;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Sets color (Color) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Sets color (Color) property of LensFlare")]
    [VisualLogicBlock("color", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
    public class LensFlarecolorSet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Must be a boxed UnityEngine.Color. A Color32 or a Vector4 fails the unboxing cast even
        /// though both can describe a colour.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;
        public Variable LensFlareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The struct is copied into the component, so later changes to the input Variable
				// do not affect the flare.
				LensFlare.color = (UnityEngine.Color)colorIn.Value;
				
				LensFlareOut.Value = LensFlare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return enabled (Boolean) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Return enabled (Boolean) property of LensFlare")]
    [VisualLogicBlock("enabled", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    [Obsolete]
    public class LensFlareenabledGet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Receives the component's enabled flag as a boxed bool.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// Reads the enabled flag of the component only, with no check of its GameObject's
				// active state.
				enabledOut.Value=LensFlare.enabled;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Sets enabled (Boolean) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Sets enabled (Boolean) property of LensFlare")]
    [Obsolete]
    [VisualLogicBlock("enabled", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Set")]
    public class LensFlareenabledSet : LogicBlock
    {
        public Variable LensFlareIn;
        /// <summary>
        /// Must be a boxed bool. A null value makes the unboxing throw NullReferenceException, and
        /// a boxed int throws InvalidCastException.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable LensFlareOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The flag is written before the instance is passed on, so blocks after this one
				// see the new enabled state.
				LensFlare.enabled = (bool)enabledIn.Value;
				
				LensFlareOut.Value = LensFlare;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return transform (Transform) property of LensFlare
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    [VisualLogicBlockDescription(@"Return transform (Transform) property of LensFlare")]
    public class LensFlaretransformGet : LogicBlock
    {
        /// <summary>
        /// Input for the Transform read. The same null and type rules as the other LensFlare blocks
        /// apply.
        /// </summary>
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// Stores the Transform of the GameObject that holds this component.
				transformOut.Value=LensFlare.transform;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return rigidbody (Rigidbody) property of LensFlare
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("rigidbody", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    [VisualLogicBlockDescription(@"Return rigidbody (Rigidbody) property of LensFlare")]
    public class LensFlarerigidbodyGet : LogicBlock
    {
        /// <summary>
        /// Input checked with the same `as` and null test before the rigidbody property is read.
        /// </summary>
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// Only the LensFlare is checked, not the returned value. Whatever the property
				// yields leaves through the default trigger.
				rigidbodyOut.Value=LensFlare.rigidbody;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return rigidbody2D (Rigidbody2D) property of LensFlare
    /// </summary>
    [VisualLogicBlockDescription(@"Return rigidbody2D (Rigidbody2D) property of LensFlare")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    public class LensFlarerigidbody2DGet : LogicBlock
    {
        /// <summary>
        /// LensFlare input; the rigidbody2D property is read only after this passes the null test.
        /// </summary>
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// The returned reference is stored without a check of its own, just like the other
				// component-property reads.
				rigidbody2dOut.Value=LensFlare.rigidbody2D;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return camera (Camera) property of LensFlare
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("camera", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    [VisualLogicBlockDescription(@"Return camera (Camera) property of LensFlare")]
    public class LensFlarecameraGet : LogicBlock
    {
        /// <summary>
        /// A null, destroyed or wrongly typed input is reported as "LensFlare is NULL".
        /// </summary>
        public Variable LensFlareIn;
        public Variable cameraOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// Stores whatever the camera property returns; only the LensFlare itself was
				// checked.
				cameraOut.Value=LensFlare.camera;
				ActivateTrigger();
			  }
        }
    }
    
    
    /// <summary>
    /// Return light (Light) property of LensFlare
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("light", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
    [VisualLogicBlockDescription(@"Return light (Light) property of LensFlare")]
    public class LensFlarelightGet : LogicBlock
    {
        /// <summary>
        /// Input that the null test guards before the light property is read.
        /// </summary>
        public Variable LensFlareIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
				UnityEngine.LensFlare LensFlare = LensFlareIn.Value as UnityEngine.LensFlare;
				bool __LensFlare_NonNull = LensFlare != null;
				if (!__LensFlare_NonNull)
				{
				  errorMessage.Value = "LensFlare is NULL";
				  ActivateTrigger("Error");
				  return;
				}
			  if (__LensFlare_NonNull)
			  {
				// Stores the light property's result. As in the other getters, errorMessage is
				// left unchanged on this path.
				lightOut.Value=LensFlare.light;
				ActivateTrigger();
			  }
        }
    }
}
