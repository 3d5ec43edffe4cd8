/*
 * Wraps members of UnityEngine.Cubemap as visual logic blocks, with one LogicBlock subclass for
 * each call or overload, and a graph invokes each block through its In entry trigger. Each In
 * reads the Cubemap from CubemapIn. If that value is null, is not a Cubemap, or is a destroyed
 * Unity object, In writes a message to errorMessage, fires the Error trigger and returns with
 * every other output untouched. Otherwise it casts the remaining inputs, calls the Unity member,
 * mirrors each input to its output, stores the return value or the Cubemap itself, and fires the
 * parameterless trigger. Every block registers the Exit and Error triggers in
 * OnInitializeDefaultData.
 */
using System;

using UnityEngine;
using Component = UnityEngine.Component;
using MonoBehaviour = UnityEngine.MonoBehaviour;

using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{




/// <summary>
/// Setter block for the hideFlags property that Cubemap inherits from UnityEngine.Object; the
/// Obsolete attribute makes the compiler warn wherever code references this class.
/// </summary>
[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Cubemap")]
[Obsolete]
[VisualLogicBlock("hideFlags",
    "UnityEngine/Cubemap",
    ParentName = "[Inherited] Cubemap Set")]
public class CubemaphideFlagsSet  : LogicBlock
{
    /// <summary>
    /// Holds the target texture; In reads it with an "as" cast, so a value of any other type
    /// becomes null and takes the Error route.
    /// </summary>
    public Variable CubemapIn;
    [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    
    public Variable CubemapOut;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;


    /// <summary>
    /// Both names are registered here so In can fire "Error" by name; each sibling block below
    /// repeats this same pair.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // Because cast is typed as Cubemap, the following null test uses Unity's overloaded
        // equality, so a Cubemap that has been destroyed also counts as missing.
        Cubemap cast = CubemapIn.Value as Cubemap;
        bool isCorrectValue = cast!=null;

        // The message text here is "Cubemap is NULL", while every other block in this file reports
        // "Cubemap Instance is NULL", so graphs that match on the text must allow for both.
        if (!isCorrectValue)
        {
            errorMessage.Value = "Cubemap is NULL";
            ActivateTrigger("Error");
            return;
        }
        else if (isCorrectValue)
        {
            // The input is cast straight to the HideFlags enum with no check; a failed cast throws
            // out of In instead of reaching the Error trigger.
            cast.hideFlags=(HideFlags)hideFlagsIn.Value;
            CubemapOut.Value = cast;
            // CubemapOut is written before this call, so blocks downstream of the trigger already
            // see the updated texture.
            ActivateTrigger();
        }
    }
}



/// <summary>
/// Block for Cubemap.SetPixel. It changes one pixel of one face in the CPU-side copy only, so an
/// Apply block must run later before the change shows on the GPU.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.SetPixel()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - color (Color)

Output parameters:
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - color (Color)
")]
[VisualLogicBlock("SetPixel",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapSetPixelDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// The face input and output carry no Parameter attribute, unlike x, y and color, yet In still
    /// casts faceIn.Value to CubemapFace.
    /// </summary>
    public Variable faceIn;
    public Variable faceOut;

    [Parameter(VariableType.Input, typeof(int), Name = "x")]
    public Variable xIn;
    [Parameter(VariableType.Output, typeof(int), Name = "x")]
    public Variable xOut;
    [Parameter(VariableType.Input, typeof(int), Name = "y")]
    public Variable yIn;
    [Parameter(VariableType.Output, typeof(int), Name = "y")]
    public Variable yOut;
    [Parameter(VariableType.Input, typeof(Color), Name = "color")]
    public Variable colorIn;
    [Parameter(VariableType.Output, typeof(Color), Name = "color")]
    public Variable colorOut;


    /// <summary>
    /// Receives the Cubemap after the write so a later block, such as Apply, can be chained onto
    /// the same texture.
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
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        // The early return keeps all pass-through outputs and result at their earlier values when
        // the input is missing.
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The four casts run in argument order before Unity is called; if one of them throws, none of the
// outputs below are written.
cast.SetPixel(
    (CubemapFace)faceIn.Value,
    (int)xIn.Value,
    (int)yIn.Value,
    (Color)colorIn.Value
);
        // Each argument is copied to its matching output after the call, so downstream blocks can
        // reuse the same face, coordinates and colour without separate wiring.
        faceOut.Value = faceIn.Value;
        xOut.Value = xIn.Value;
        yOut.Value = yIn.Value;
        colorOut.Value = colorIn.Value;

        result.Value=cast;

        // Fired only after all outputs are set, which lets blocks triggered from here read a
        // consistent set of values.
        ActivateTrigger();
    }
}



/// <summary>
/// Block for Cubemap.GetPixel. It reads one texel of a face from the CPU copy, which Unity only
/// keeps for readable textures.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.GetPixel()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)

Output parameters:
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - result (Color)
")]
[VisualLogicBlock("GetPixel",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapGetPixelDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable faceIn;
    public Variable faceOut;

    [Parameter(VariableType.Input, typeof(int), Name = "x")]
    public Variable xIn;
    [Parameter(VariableType.Output, typeof(int), Name = "x")]
    public Variable xOut;
    [Parameter(VariableType.Input, typeof(int), Name = "y")]
    public Variable yIn;
    [Parameter(VariableType.Output, typeof(int), Name = "y")]
    public Variable yOut;
    

    [Parameter(VariableType.Output, typeof(Color), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The Unity call runs before the pass-through copies, so if it throws, faceOut, xOut and
        // yOut keep their old values.
        result.Value = cast.GetPixel((CubemapFace)faceIn.Value,(int)xIn.Value,(int)yIn.Value);
        faceOut.Value = faceIn.Value;
        xOut.Value = xIn.Value;
        yOut.Value = yIn.Value;

        ActivateTrigger();
    }
}



/// <summary>
/// Block for the GetPixels overload that takes a mip level. Unity returns one colour per texel of
/// that mip; for a 64×64 face at miplevel 1 the size is 64&gt;&gt;1 = 32, so the array holds 32×32
/// = 1024 entries.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.GetPixels()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - miplevel (Int32)

Output parameters:
 - face (CubemapFace)
 - miplevel (Int32)
 - result (Color[])
")]
[VisualLogicBlock("GetPixels",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapGetPixelsDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable faceIn;
    public Variable faceOut;

    [Parameter(VariableType.Input, typeof(int), Name = "miplevel")]
    public Variable miplevelIn;
    [Parameter(VariableType.Output, typeof(int), Name = "miplevel")]
    public Variable miplevelOut;
    

    [Parameter(VariableType.Output, typeof(Color[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The colour array returned by Unity is stored as it is, so downstream blocks that change
        // its elements change the array this output holds.
        result.Value = cast.GetPixels((CubemapFace)faceIn.Value,(int)miplevelIn.Value);
        faceOut.Value = faceIn.Value;
        miplevelOut.Value = miplevelIn.Value;

        ActivateTrigger();
    }
}





/// <summary>
/// Block for the GetPixels overload without a mip level; Unity then reads mip 0, the full-size
/// face.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.GetPixels()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)

Output parameters:
 - face (CubemapFace)
 - result (Color[])
")]
[VisualLogicBlock("GetPixels",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapGetPixelsDo1  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable faceIn;
    public Variable faceOut;

    
    

    [Parameter(VariableType.Output, typeof(Color[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Only the face is passed to Unity, and faceOut mirrors it, so this block has no miplevel
        // output.
        result.Value = cast.GetPixels((CubemapFace)faceIn.Value);
        faceOut.Value = faceIn.Value;
        

        ActivateTrigger();
    }
}




/// <summary>
/// Block for the SetPixels overload with a mip level. Unity expects one colour for each texel of
/// that mip; for a 64×64 face at miplevel 2 that is 16×16 = 256 entries.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.SetPixels()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - colors (Color[])
 - face (CubemapFace)
 - miplevel (Int32)

Output parameters:
 - colors (Color[])
 - face (CubemapFace)
 - miplevel (Int32)
")]
[VisualLogicBlock("SetPixels",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapSetPixelsDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(Color[]), Name = "colors")]
    public Variable colorsIn;
    [Parameter(VariableType.Output, typeof(Color[]), Name = "colors")]
    public Variable colorsOut;
    public Variable faceIn;
    public Variable faceOut;

    [Parameter(VariableType.Input, typeof(int), Name = "miplevel")]
    public Variable miplevelIn;
    [Parameter(VariableType.Output, typeof(int), Name = "miplevel")]
    public Variable miplevelOut;
    

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The colour array, face and mip level are passed in this order to match Unity's
// SetPixels(Color[], CubemapFace, int) signature; like SetPixel, the result only appears on the
// GPU after Apply.
cast.SetPixels(
    (Color[])colorsIn.Value,
    (CubemapFace)faceIn.Value,
    (int)miplevelIn.Value
);
        // The same array reference is passed through to colorsOut; nothing is copied.
        colorsOut.Value = colorsIn.Value;
        faceOut.Value = faceIn.Value;
        miplevelOut.Value = miplevelIn.Value;

        result.Value=cast;

        ActivateTrigger();
    }
}






/// <summary>
/// Block for the SetPixels overload without a mip level; Unity writes the colours to mip 0 of the
/// chosen face.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.SetPixels()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - colors (Color[])
 - face (CubemapFace)

Output parameters:
 - colors (Color[])
 - face (CubemapFace)
")]
[VisualLogicBlock("SetPixels",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapSetPixelsDo1  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(Color[]), Name = "colors")]
    public Variable colorsIn;
    [Parameter(VariableType.Output, typeof(Color[]), Name = "colors")]
    public Variable colorsOut;
    public Variable faceIn;
    public Variable faceOut;

    
    

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// Same upload rule as the other pixel writers: the texture needs a later Apply block before
// rendering sees the change.
cast.SetPixels(
    (Color[])colorsIn.Value,
    (CubemapFace)faceIn.Value
);
        colorsOut.Value = colorsIn.Value;
        faceOut.Value = faceIn.Value;
        

        result.Value=cast;

        ActivateTrigger();
    }
}




/// <summary>
/// Block for Apply with both flags. It uploads the CPU-side pixel edits to the GPU, and
/// updateMipmaps true rebuilds the lower mips from mip 0.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.Apply()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - updateMipmaps (Boolean)
 - makeNoLongerReadable (Boolean)

Output parameters:
 - updateMipmaps (Boolean)
 - makeNoLongerReadable (Boolean)
")]
[VisualLogicBlock("Apply",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapApplyDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(bool), Name = "updateMipmaps")]
    public Variable updateMipmapsIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "updateMipmaps")]
    public Variable updateMipmapsOut;
    [Parameter(VariableType.Input, typeof(bool), Name = "makeNoLongerReadable")]
    public Variable makeNoLongerReadableIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "makeNoLongerReadable")]
    public Variable makeNoLongerReadableOut;
    

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// If makeNoLongerReadable is true, Unity frees the CPU copy, so GetPixel, GetPixels, SetPixel and
// SetPixels blocks run afterwards on the same Cubemap fail inside Unity.
cast.Apply(
    (bool)updateMipmapsIn.Value,
    (bool)makeNoLongerReadableIn.Value
);
        updateMipmapsOut.Value = updateMipmapsIn.Value;
        makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;

        result.Value=cast;

        ActivateTrigger();
    }
}



/// <summary>
/// Block for the Apply overload with only updateMipmaps; Unity keeps the texture readable in this
/// form.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.Apply()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - updateMipmaps (Boolean)

Output parameters:
 - updateMipmaps (Boolean)
")]
[VisualLogicBlock("Apply",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapApplyDo1  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(bool), Name = "updateMipmaps")]
    public Variable updateMipmapsIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "updateMipmaps")]
    public Variable updateMipmapsOut;
    

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The flag is cast from the variable with no check, just as in the two-argument version.
cast.Apply(
    (bool)updateMipmapsIn.Value
);
        updateMipmapsOut.Value = updateMipmapsIn.Value;
        

        result.Value=cast;

        ActivateTrigger();
    }
}






/// <summary>
/// Block for Apply with no arguments, which uses Unity's defaults: mipmaps are updated and the
/// texture stays readable.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.Apply()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)

")]
[VisualLogicBlock("Apply",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapApplyDo2  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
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
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The empty argument list selects the parameterless overload; result then passes the Cubemap on
// for further chaining.
cast.Apply(
    
);
        

        result.Value=cast;

        ActivateTrigger();
    }
}




/// <summary>
/// Block for Cubemap.SmoothEdges with an explicit width, which blends texels near the face borders
/// to hide seams between faces.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.SmoothEdges()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)
 - smoothRegionWidthInPixels (Int32)

Output parameters:
 - smoothRegionWidthInPixels (Int32)
")]
[VisualLogicBlock("SmoothEdges",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapSmoothEdgesDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable smoothRegionWidthInPixelsIn;
    public Variable smoothRegionWidthInPixelsOut;

    

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The width is cast to int with no range check, so zero or negative widths go to Unity as they
// are.
cast.SmoothEdges(
    (int)smoothRegionWidthInPixelsIn.Value
);
        smoothRegionWidthInPixelsOut.Value = smoothRegionWidthInPixelsIn.Value;
        

        result.Value=cast;

        ActivateTrigger();
    }
}




/// <summary>
/// Block for SmoothEdges without arguments, which uses Unity's default region width.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.SmoothEdges()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)

")]
[VisualLogicBlock("SmoothEdges",
    "UnityEngine/Cubemap",
    ParentName = "Cubemap Do")]
public class CubemapSmoothEdgesDo1  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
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
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
// The empty argument list selects Unity's default overload; apart from that, this block follows
// the same null check and result chaining as the width version.
cast.SmoothEdges(
    
);
        

        result.Value=cast;

        ActivateTrigger();
    }
}




/// <summary>
/// Block for GetNativeTexturePtr, inherited from Texture, which returns the graphics API's handle
/// for the texture as an IntPtr.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.GetNativeTexturePtr()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)

Output parameters:
 - result (IntPtr)
")]
[VisualLogicBlock("GetNativeTexturePtr",
    "UnityEngine/Cubemap",
    ParentName = "[Inherited] Cubemap Do")]
public class CubemapGetNativeTexturePtrDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    

    [Parameter(VariableType.Output, typeof(IntPtr), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The handle is stored as a raw IntPtr; it only means something to native rendering code
        // that uses the same graphics API.
        result.Value = cast.GetNativeTexturePtr();

        ActivateTrigger();
    }
}



/// <summary>
/// Block for GetNativeTextureID, inherited from Texture, which returns an Int32 texture identifier.
/// </summary>
[VisualLogicBlockDescription(
@"Cubemap.GetNativeTextureID()
" +
@"
Input parameters:
 - Cubemap Instance (Cubemap)

Output parameters:
 - result (Int32)
")]
[VisualLogicBlock("GetNativeTextureID",
    "UnityEngine/Cubemap",
    ParentName = "[Inherited] Cubemap Do")]
public class CubemapGetNativeTextureIDDo  : LogicBlock
{
    public Variable CubemapIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    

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
        Cubemap cast = CubemapIn.Value as Cubemap;
        
        if (cast == null)
        {
            errorMessage.Value = "Cubemap Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The id is written straight to result, and the parameterless trigger then fires just as
        // in the pointer block above.
        result.Value = cast.GetNativeTextureID();

        ActivateTrigger();
    }
}



}
