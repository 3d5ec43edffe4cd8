/*
 * Wraps single Unity engine calls, field and property reads and writes, and enum comparisons as
 * visual logic blocks, with one class per operation. Each block's VisualLogicBlock attribute
 * places it in a menu category. Every block with an entry trigger follows the same sequence:
 * OnInitializeDefaultData registers its output triggers, then each run of In reads the input
 * Variables, casts them to Unity types, performs one operation, writes the outputs and fires a
 * trigger. Instance blocks that use an as-cast check the target first and send a missing or
 * mistyped target to an Error trigger with a message, while blocks that cast directly have no
 * error path. Two getter blocks have no triggers and supply their value on demand through a
 * get-value delegate.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Looks up a style on a skin by name and passes the name through unchanged on styleNameOut, so
    /// later blocks can reuse it without rewiring.
    /// </summary>
    [VisualLogicBlock("FindStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.FindStyle()

Input parameters:
 - GUISkin Instance (GUISkin)
 - styleName (String)

Output parameters:
 - styleName (String)
 - result (GUIStyle)
")]
    public class GUISkinFindStyleDo : LogicBlock 
    {
        /// <summary>
        /// Input skin, read with an as-cast, so a null value and a value of any other type both
        /// take the Error path.
        /// </summary>
        public Variable GUISkinIn;
        /// <summary>
        /// Written only when the skin is missing and never cleared on success, so after a later
        /// successful run it can still hold an earlier message.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable styleNameIn;
        public Variable styleNameOut;
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            // Exit is registered before Error; In uses the no-argument ActivateTrigger on success
            // and names Error only on failure.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
            var gUISkinIn = GUISkinIn.Value as GUISkin;
            // GUISkin is a UnityEngine.Object, so this comparison uses Unity's overloaded
            // equality, and a destroyed skin also counts as null here.
            if (gUISkinIn == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the lookup, so result and styleNameOut keep whatever they
                // held before.
                return;
            }
            // The string cast is a reference cast, so a null name reaches FindStyle as null, while
            // a non-string value throws InvalidCastException before any trigger fires.
            result.Value = gUISkinIn.FindStyle((string)styleNameIn.Value);
            // Copied after the lookup, so the output mirrors the exact name used; for example,
            // input "box" yields styleNameOut "box" alongside the found style.
            styleNameOut.Value = styleNameIn.Value;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes the skin's enumerator as a value; the block does not advance it, so consumers must
    /// iterate it themselves.
    /// </summary>
    [VisualLogicBlockDescription(@"GUISkin.GetEnumerator()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (IEnumerator)
")]
    [VisualLogicBlock("GetEnumerator", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    public class GUISkinGetEnumeratorDo : LogicBlock 
    {
        public Variable GUISkinIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
            var gUISkinIn = GUISkinIn.Value as GUISkin;
            if (gUISkinIn == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A new enumerator is requested on each run of In and replaces the previous one in
            // result.
            result.Value = gUISkinIn.GetEnumerator();
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Marked Obsolete and grouped under an inherited parent; it reads the instance ID that GUISkin
    /// inherits from UnityEngine.Object.
    /// </summary>
    [VisualLogicBlockDescription(@"GUISkin.GetInstanceID()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Do")]
    [Obsolete]
    public class GUISkinGetInstanceIDDo : LogicBlock 
    {
        public Variable GUISkinIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Declared as an int out parameter, so downstream blocks see a typed integer instead of an
        /// untyped value.
        /// </summary>
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
            var gUISkinIn = GUISkinIn.Value as GUISkin;
            if (gUISkinIn == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The ID is boxed into result as an int, which matches the type declared on the
            // parameter.
            result.Value = gUISkinIn.GetInstanceID();
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Builds the frustum planes for a camera with no null check, so any failure surfaces as an
    /// exception rather than an Error trigger.
    /// </summary>
    [VisualLogicBlock("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
    [VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Plane[])
")]
    public class GeometryUtilityCalculateFrustumPlanesDo : LogicBlock 
    {
        public Variable cameraIn;
        public Variable cameraOut;
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // A direct cast: a null camera passes to Unity unchanged, and a non-Camera value
            // throws InvalidCastException before cameraOut is written.
            result.Value = GeometryUtility.CalculateFrustumPlanes((Camera)cameraIn.Value);
            cameraOut.Value = cameraIn.Value;
            // Exit is activated first, then the custom triggers that GetUseCustomTriggers enables
            // below.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
             
        /// <summary>
        /// Returning true opts this block into custom triggers, which In activates after the
        /// standard exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Overload of the camera block that takes a world-to-projection matrix; the 1 suffix keeps the
    /// class name unique while both share one menu name.
    /// </summary>
    [VisualLogicBlock("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
    [VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - worldToProjectionMatrix (Matrix4x4)

Output parameters:
 - worldToProjectionMatrix (Matrix4x4)
 - result (Plane[])
")]
    public class GeometryUtilityCalculateFrustumPlanesDo1 : LogicBlock 
    {
        public Variable worldToProjectionMatrixIn;
        public Variable worldToProjectionMatrixOut;
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // Matrix4x4 is a struct, so this is an unboxing cast: a null value throws
            // NullReferenceException and a boxed value of another type throws
            // InvalidCastException, and neither case reaches a trigger.
            result.Value = GeometryUtility.CalculateFrustumPlanes((Matrix4x4)worldToProjectionMatrixIn.Value);
            // Passes the same boxed matrix on unchanged, so it can feed a further block without
            // another source.
            worldToProjectionMatrixOut.Value = worldToProjectionMatrixIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
             
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Tests the bounds against a plane array and branches on the answer; planes from either
    /// CalculateFrustumPlanes block above match the Plane[] input it expects.
    /// </summary>
    [VisualLogicBlockDescription(@"GeometryUtility.TestPlanesAABB()

Input parameters:
 - planes (Plane[])
 - bounds (Bounds)

Output parameters:
 - planes (Plane[])
 - bounds (Bounds)
 - result (Boolean)
")]
    [VisualLogicBlock("TestPlanesAABB", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
    public class GeometryUtilityTestPlanesAABBDo : LogicBlock 
    {
        public Variable planesIn;
        public Variable planesOut;
        public Variable boundsIn;
        public Variable boundsOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            // Registered in this order; In takes the no-argument ActivateTrigger on true and names
            // only FALSE.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // The planes cast is a reference cast and the bounds cast unboxes, so a null bounds
            // value throws while a null planes array is handed to Unity as is.
            result.Value = GeometryUtility.TestPlanesAABB((Plane[])planesIn.Value, (Bounds)boundsIn.Value);
            planesOut.Value = planesIn.Value;
            boundsOut.Value = boundsIn.Value;
            // Reads the stored result back rather than a local, so the branch matches the value
            // downstream blocks will see; for example, a false test writes false and fires FALSE.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Equality test for two FullScreenMovieControlMode values that stores the bool and branches to
    /// TRUE or FALSE.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FullScreenMovieControlMode", ParentName = "FullScreenMovieControlMode Do")]
    [VisualLogicBlockDescription(@"Compares the two FullScreenMovieControlMode enumerations")]
    public class FullScreenMovieControlModeCompareDo : LogicBlock 
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // Both sides are unboxed to the enum before ==, so the values are compared numerically
            // rather than by reference identity of the boxed objects.
            result.Value = (FullScreenMovieControlMode)lhs.Value == (FullScreenMovieControlMode)rhs.Value;
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes the static Display.displays array with no triggers; its value is produced only when
    /// the variable is read.
    /// </summary>
    [VisualLogicBlockDescription(@"Return displays (Display[]) field of Display")]
    [VisualLogicBlock("displays", "UnityEngine/Display", ParentName = "Display Get")]
    public class DisplaydisplaysGet : LogicBlock 
    {
        /// <summary>
        /// The handler is named by a string, so renaming displaysOut_onGetValue requires changing
        /// this string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "displaysOut_onGetValue")]
        public Variable displays;
    
        public void displaysOut_onGetValue(VariableEventArgs args)
        {
            // Reads the static field at the moment of the request, so each read returns whatever
            // Display.displays holds at that time.
            args.variableValue = Display.displays;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Replaces the static Display.displays field with the array on the input, then fires Exit and
    /// any custom triggers.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets displays (Display[]) field of Display")]
    [VisualLogicBlock("displays", "UnityEngine/Display", ParentName = "Display Set")]
    public class DisplaydisplaysSet : LogicBlock 
    {
        public Variable displays;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // A reference cast: null is assigned as null, and a value that is not a Display[]
            // throws InvalidCastException before Exit fires.
            Display.displays = (Display[])displays.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
             
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Same on-demand pattern as the displays getter, applied to the static Display.main property.
    /// </summary>
    [VisualLogicBlockDescription(@"Return main (Display) property of Display")]
    [VisualLogicBlock("main", "UnityEngine/Display", ParentName = "Display Get")]
    public class DisplaymainGet : LogicBlock 
    {
        [ParameterEvents(OnGetValueDelegate = "mainOut_onGetValue")]
        public Variable main;
    
        public void mainOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Display.main;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads one Display property; the blocks down to depthBuffer repeat this structure with a
    /// different property and output.
    /// </summary>
    [VisualLogicBlock("renderingWidth", "UnityEngine/Display", ParentName = "Display Get")]
    [VisualLogicBlockDescription(@"Return renderingWidth (Int32) property of Display")]
    public class DisplayrenderingWidthGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable renderingwidthOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
// The as-cast plus the null check send both a null input and a value of another type to Error.
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
// The two branches cover both outcomes of one flag, so exactly one trigger fires on each run.
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	// The int is boxed into renderingwidthOut before Exit fires, so connected blocks read the
	// fresh value.
	renderingwidthOut.Value = Display.renderingWidth;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Same structure as the width getter, reading renderingHeight instead.
    /// </summary>
    [VisualLogicBlockDescription(@"Return renderingHeight (Int32) property of Display")]
    [VisualLogicBlock("renderingHeight", "UnityEngine/Display", ParentName = "Display Get")]
    public class DisplayrenderingHeightGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable renderingheightOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	renderingheightOut.Value = Display.renderingHeight;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads systemWidth instead of renderingWidth; the flow and error handling are otherwise
    /// identical.
    /// </summary>
    [VisualLogicBlock("systemWidth", "UnityEngine/Display", ParentName = "Display Get")]
    [VisualLogicBlockDescription(@"Return systemWidth (Int32) property of Display")]
    public class DisplaysystemWidthGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable systemwidthOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	systemwidthOut.Value = Display.systemWidth;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads systemHeight, following the same null check and trigger order as the other Display
    /// getters.
    /// </summary>
    [VisualLogicBlock("systemHeight", "UnityEngine/Display", ParentName = "Display Get")]
    [VisualLogicBlockDescription(@"Return systemHeight (Int32) property of Display")]
    public class DisplaysystemHeightGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable systemheightOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	systemheightOut.Value = Display.systemHeight;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the display's color RenderBuffer; RenderBuffer is a struct, so the output holds a
    /// boxed copy of it.
    /// </summary>
    [VisualLogicBlockDescription(@"Return colorBuffer (RenderBuffer) property of Display")]
    [VisualLogicBlock("colorBuffer", "UnityEngine/Display", ParentName = "Display Get")]
    public class DisplaycolorBufferGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable colorbufferOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	colorbufferOut.Value = Display.colorBuffer;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Same as the color buffer block, for depthBuffer.
    /// </summary>
    [VisualLogicBlock("depthBuffer", "UnityEngine/Display", ParentName = "Display Get")]
    [VisualLogicBlockDescription(@"Return depthBuffer (RenderBuffer) property of Display")]
    public class DisplaydepthBufferGet : LogicBlock 
    {
        public Variable DisplayIn;
        public Variable depthbufferOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var Display = DisplayIn.Value as Display;
var Display_isnotnull = Display != null;
if(!Display_isnotnull)
{
	errorMessage.Value = "Display is NULL";
	ActivateTrigger("Error");
}
else if(Display_isnotnull)
{
	depthbufferOut.Value = Display.depthBuffer;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Activates the given display; the description lists no outputs, yet result is set to the
    /// display itself so the instance can be chained.
    /// </summary>
    [VisualLogicBlockDescription(@"Display.Activate()

Input parameters:
 - Display Instance (Display)

")]
    [VisualLogicBlock("Activate", "UnityEngine/Display", ParentName = "Display Do")]
    public class DisplayActivateDo : LogicBlock 
    {
        public Variable DisplayIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds the activated Display rather than a return value, since Activate returns nothing.
        /// </summary>
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
            var displayIn = DisplayIn.Value as Display;
            if (displayIn == null)
            {
                errorMessage.Value = "Display Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            displayIn.Activate();
            result.Value = displayIn;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Changes a display's rendering size and echoes both sizes and the display for later blocks.
    /// </summary>
    [VisualLogicBlockDescription(@"Display.SetRenderingResolution()

Input parameters:
 - Display Instance (Display)
 - w (Int32)
 - h (Int32)

Output parameters:
 - w (Int32)
 - h (Int32)
")]
    [VisualLogicBlock("SetRenderingResolution", "UnityEngine/Display", ParentName = "Display Do")]
    public class DisplaySetRenderingResolutionDo : LogicBlock 
    {
        public Variable DisplayIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable wIn;
        public Variable wOut;
        public Variable hIn;
        public Variable hOut;
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
            var displayIn = DisplayIn.Value as Display;
            if (displayIn == null)
            {
                errorMessage.Value = "Display Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both sizes are unboxed as int, so each input must hold a boxed Int32 exactly; a
            // boxed long or float throws InvalidCastException before the resolution changes. For
            // example, w=1280 and h=720 call SetRenderingResolution(1280, 720).
            displayIn.SetRenderingResolution((int)wIn.Value, (int)hIn.Value);
            // The sizes are echoed only after the call returns, and then the display is placed in
            // result.
            wOut.Value = wIn.Value;
            hOut.Value = hIn.Value;
            result.Value = displayIn;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Same comparison pattern as the FullScreenMovieControlMode block, for DetailRenderMode
    /// values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DetailRenderMode", ParentName = "DetailRenderMode Do")]
    [VisualLogicBlockDescription(@"Compares the two DetailRenderMode enumerations")]
    public class DetailRenderModeCompareDo : LogicBlock 
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]            
        public void In()
        {
            // A null on either side throws when unboxed, so neither TRUE nor FALSE fires in that
            // case.
            result.Value = (DetailRenderMode)lhs.Value == (DetailRenderMode)rhs.Value;
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the force vector from a ConstantForce component, or reports Error when no component is
    /// supplied.
    /// </summary>
    [VisualLogicBlock("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription(@"Return force (Vector3) property of ConstantForce")]
    public class ConstantForceforceGet : LogicBlock 
    {
        public Variable ConstantForceIn;
        public Variable forceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
// ConstantForce is a Component, so the null test uses Unity's overloaded equality, and a destroyed
// component also takes the Error path.
var ConstantForce = ConstantForceIn.Value as ConstantForce;
var ConstantForce_isnotnull = ConstantForce != null;
if(!ConstantForce_isnotnull)
{
	errorMessage.Value = "ConstantForce is NULL";
	ActivateTrigger("Error");
}
else if(ConstantForce_isnotnull)
{
	forceOut.Value = ConstantForce.force;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Writes a new force vector and hands the same component back on ConstantForceOut for
    /// chaining.
    /// </summary>
    [VisualLogicBlock("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription(@"Sets force (Vector3) property of ConstantForce")]
    public class ConstantForceforceSet : LogicBlock 
    {
        public Variable ConstantForceIn;
        public Variable forceIn;
        public Variable ConstantForceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var ConstantForce = ConstantForceIn.Value as ConstantForce;
var ConstantForce_isnotnull = ConstantForce != null;
if(!ConstantForce_isnotnull)
{
	errorMessage.Value = "ConstantForce is NULL";
	ActivateTrigger("Error");
}
else if(ConstantForce_isnotnull)
{
	// The Vector3 is unboxed from forceIn, so a null value throws before the component is changed
	// or any trigger fires.
	ConstantForce.force = (Vector3)forceIn.Value;
	// Outputs the component, not the vector; forceIn itself is not passed through.
	ConstantForceOut.Value = ConstantForce;
	ActivateTrigger();
}
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Counterpart of the force getter that reads relativeForce from the same component type.
    /// </summary>
    [VisualLogicBlockDescription(@"Return relativeForce (Vector3) property of ConstantForce")]
    [VisualLogicBlock("relativeForce", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    public class ConstantForcerelativeForceGet : LogicBlock 
    {
        public Variable ConstantForceIn;
        public Variable relativeforceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]            
        public void In()
        {
var ConstantForce = ConstantForceIn.Value as ConstantForce;
var ConstantForce_isnotnull = ConstantForce != null;
if(!ConstantForce_isnotnull)
{
	errorMessage.Value = "ConstantForce is NULL";
	ActivateTrigger("Error");
}
else if(ConstantForce_isnotnull)
{
	// As in the other getters, the value is written before Exit fires; on the Error path
	// relativeforceOut keeps its previous value.
	relativeforceOut.Value = ConstantForce.relativeForce;
	ActivateTrigger();
}
        }
    }
}
