/*
 * Exposes properties that SpriteRenderer inherits from Renderer as visual logic blocks, with one
 * Get or Set block per property, grouped under the "[Inherited] SpriteRenderer Get" and
 * "[Inherited] SpriteRenderer Set" parents. Each block registers the "Exit" and "Error" output
 * triggers in OnInitializeDefaultData and does its work in the In entry trigger. In takes the
 * object from SpriteRendererIn, reads or writes one Renderer property when that object is a live
 * SpriteRenderer, and then calls ActivateTrigger with no name. Set blocks also pass the same
 * renderer on through SpriteRendererOut, so several writes can be chained. Otherwise the block
 * writes a fixed message to errorMessage and fires "Error".
 */
#pragma warning disable 0219
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Replaces the renderer's whole sharedMaterials array with the array from sharedMaterialsIn.
/// Materials assigned through sharedMaterials are shared assets, so later edits to those Material
/// objects appear on every renderer that uses them.
/// </summary>
[VisualLogicBlock("sharedMaterials", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of SpriteRenderer")]
public class SpriteRenderersharedMaterialsSet : LogicBlock
{
    /// <summary>
    /// Must hold a SpriteRenderer. Any other object, including a different Renderer subclass, makes
    /// the as-cast in In yield null, and the block takes the Error branch.
    /// </summary>
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Input, typeof(Material[]), Name = "sharedMaterials")]
    public Variable sharedMaterialsIn;
    /// <summary>
    /// After a successful write, receives the same renderer instance so the next block can act on
    /// it. The Error path leaves it untouched.
    /// </summary>
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Registers the two triggers that In fires. A call fires at most one of them, and fires none
    /// if a cast in In throws.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        // The as operator returns null rather than throwing when Value is empty or holds another
        // type, so both of those cases also reach the Error branch.
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        // spriteRenderer is typed as SpriteRenderer, so this uses UnityEngine.Object's overloaded
        // inequality. A renderer whose native object has been destroyed also compares equal to
        // null and goes to the error branch.
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).sharedMaterials = (Material[])sharedMaterialsIn.Value;
// Set only after the assignment above. If the cast of sharedMaterialsIn.Value throws
// InvalidCastException, the exception leaves In before this output or any trigger is touched.
SpriteRendererOut.Value = spriteRenderer;
// errorMessage is not cleared on success, so it keeps whatever text an earlier failed call wrote.
ActivateTrigger();
}
        }
        else
        {
        
// The text is the same for a null input, a destroyed renderer and a non-SpriteRenderer object, so
// handlers cannot tell these cases apart from it.
errorMessage.Value = "SpriteRenderer is NULL";
// errorMessage is assigned before the trigger fires, so anything connected to Error already sees
// the text.
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads Renderer.materials rather than sharedMaterials. Reading materials makes the renderer use
/// its own instances of its materials, so edits to the returned materials affect only this
/// renderer.
/// </summary>
[VisualLogicBlockDescription("Return materials (Material[]) property of SpriteRenderer")]
[VisualLogicBlock("materials", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRenderermaterialsGet : LogicBlock
{
    /// <summary>
    /// Get blocks have no pass-through output. Only the property value and the error text leave the
    /// block.
    /// </summary>
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(Material[]), Name = "materials")]
    public Variable materialsOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        // A null, destroyed or non-SpriteRenderer input takes the Error branch, because of the
        // as-cast and UnityEngine.Object's overloaded null comparison.
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// materialsOut holds the array as it was read on this call. It is refreshed only when In runs
// again.
materialsOut.Value = ((Renderer)spriteRenderer).materials;
ActivateTrigger();
}
        }
        else
        {
        
// materialsOut keeps its previous value here, so downstream logic must branch on Error rather than
// read it.
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes the materials property instead of sharedMaterials. Like the sharedMaterials block, it
/// takes a whole Material[] and replaces the renderer's list rather than changing single slots.
/// </summary>
[VisualLogicBlockDescription("Sets materials (Material[]) property of SpriteRenderer")]
[VisualLogicBlock("materials", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRenderermaterialsSet : LogicBlock
{
    public Variable SpriteRendererIn;
    /// <summary>
    /// In casts this with (Material[]). A null Value passes the cast and is assigned as a null
    /// array, and a value of any other type throws InvalidCastException.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Material[]), Name = "materials")]
    public Variable materialsIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).materials = (Material[])materialsIn.Value;
// Forwarded only on success. The Error path leaves SpriteRendererOut unchanged from any earlier
// call.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
// The same fixed text as every other block in this file, so a graph that uses several of these
// blocks cannot tell from the message which one failed.
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads Renderer.bounds, the world-space axis-aligned box that encloses the renderer. Renderer
/// gives bounds no setter here, so this property has no Set block.
/// </summary>
[VisualLogicBlockDescription("Return bounds (Bounds) property of SpriteRenderer")]
[VisualLogicBlock("bounds", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendererboundsGet : LogicBlock
{
    public Variable SpriteRendererIn;
    /// <summary>
    /// Unlike the other property outputs in this file, boundsOut carries no Parameter attribute.
    /// </summary>
    public Variable boundsOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// Bounds is a struct, so boundsOut keeps the box as it was when read. Moving or resizing the
// sprite afterwards does not update it until In runs again.
boundsOut.Value = ((Renderer)spriteRenderer).bounds;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads the renderer's lightmapIndex and places it on lightmapindexOut as an int.
/// </summary>
[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of SpriteRenderer")]
[VisualLogicBlock("lightmapIndex", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendererlightmapIndexGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(int), Name = "lightmapIndex")]
    public Variable lightmapindexOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// The int is stored as an object in the Variable. The matching Set block unboxes it with (int), so
// a value read here can be wired straight into that block.
lightmapindexOut.Value = ((Renderer)spriteRenderer).lightmapIndex;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes lightmapIndex from lightmapIndexIn. The value goes to the renderer unchecked, with no
/// range test in this block.
/// </summary>
[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of SpriteRenderer")]
[VisualLogicBlock("lightmapIndex", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRendererlightmapIndexSet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Input, typeof(int), Name = "lightmapIndex")]
    public Variable lightmapIndexIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).lightmapIndex = (int)lightmapIndexIn.Value;
// The (int) cast above is an unboxing cast. It throws NullReferenceException for a null Value and
// InvalidCastException for any other boxed type, such as a long or a float, so In exits before
// this output is set.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads lightmapTilingOffset as a Vector4 and places it on lightmaptilingoffsetOut.
/// </summary>
[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of SpriteRenderer")]
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendererlightmapTilingOffsetGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(Vector4), Name = "lightmapTilingOffset")]
    public Variable lightmaptilingoffsetOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// Vector4 is a struct, so the output keeps the offset read on this call, independent of later
// changes to the renderer.
lightmaptilingoffsetOut.Value = ((Renderer)spriteRenderer).lightmapTilingOffset;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes lightmapTilingOffset from a Vector4 input and passes the renderer on.
/// </summary>
[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of SpriteRenderer")]
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRendererlightmapTilingOffsetSet : LogicBlock
{
    public Variable SpriteRendererIn;
    /// <summary>
    /// The (Vector4) cast in In needs a boxed Vector4. A Vector3, a Quaternion or null in the
    /// Variable throws before anything on the renderer changes.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Vector4), Name = "lightmapTilingOffset")]
    public Variable lightmapTilingOffsetIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).lightmapTilingOffset = (Vector4)lightmapTilingOffsetIn.Value;
// Reached only after the assignment succeeded, so a chained block never receives a renderer whose
// write failed.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads the renderer's isVisible flag. The flag has no setter on Renderer, so this file has no Set
/// block for it.
/// </summary>
[VisualLogicBlockDescription("Return isVisible (Boolean) property of SpriteRenderer")]
[VisualLogicBlock("isVisible", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendererisVisibleGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "isVisible")]
    public Variable isvisibleOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// The flag reflects Unity's own visibility result for the renderer at the time of this call, and
// the output holds that snapshot until In runs again.
isvisibleOut.Value = ((Renderer)spriteRenderer).isVisible;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads useLightProbes as a bool and places it on uselightprobesOut.
/// </summary>
[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of SpriteRenderer")]
[VisualLogicBlock("useLightProbes", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendereruseLightProbesGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "useLightProbes")]
    public Variable uselightprobesOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// On the Error path uselightprobesOut keeps any earlier value, so a stale true or false can remain
// there.
uselightprobesOut.Value = ((Renderer)spriteRenderer).useLightProbes;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes useLightProbes from a bool input and passes the renderer on through SpriteRendererOut.
/// </summary>
[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of SpriteRenderer")]
[VisualLogicBlock("useLightProbes", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRendereruseLightProbesSet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Input, typeof(bool), Name = "useLightProbes")]
    public Variable useLightProbesIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).useLightProbes = (bool)useLightProbesIn.Value;
// The (bool) cast above unboxes, so a null Value or a boxed int such as 1 throws instead of being
// treated as true.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Outputs the renderer's lightProbeAnchor Transform reference itself, not a copy. A null anchor is
/// passed on as null through the success trigger, because only a missing renderer raises Error.
/// </summary>
[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of SpriteRenderer")]
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRendererlightProbeAnchorGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(Transform), Name = "lightProbeAnchor")]
    public Variable lightprobeanchorOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// Because this is a reference, later changes to that Transform's position are visible through
// lightprobeanchorOut without running In again.
lightprobeanchorOut.Value = ((Renderer)spriteRenderer).lightProbeAnchor;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes lightProbeAnchor from a Transform input and passes the renderer on.
/// </summary>
[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of SpriteRenderer")]
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRendererlightProbeAnchorSet : LogicBlock
{
    public Variable SpriteRendererIn;
    /// <summary>
    /// In casts this with (Transform). A null Value passes the cast and is assigned as is, and any
    /// other object type throws InvalidCastException.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Transform), Name = "lightProbeAnchor")]
    public Variable lightProbeAnchorIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
// Set after the anchor assignment, so it is skipped if the cast fails.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// sortingLayerName and sortingLayerID describe the same setting on a renderer, so the name blocks
/// and the ID blocks below read and write one value in two forms.
/// </summary>
[VisualLogicBlockDescription("Return sortingLayerName (String) property of SpriteRenderer")]
[VisualLogicBlock("sortingLayerName", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRenderersortingLayerNameGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(string), Name = "sortingLayerName")]
    public Variable sortinglayernameOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// The name is returned as a string reference and placed on sortinglayernameOut as is.
sortinglayernameOut.Value = ((Renderer)spriteRenderer).sortingLayerName;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes sortingLayerName from a string input. The name goes to the renderer as given, with no
/// check against the project's sorting layers in this block.
/// </summary>
[VisualLogicBlockDescription("Sets sortingLayerName (String) property of SpriteRenderer")]
[VisualLogicBlock("sortingLayerName", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRenderersortingLayerNameSet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Input, typeof(string), Name = "sortingLayerName")]
    public Variable sortingLayerNameIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).sortingLayerName = (string)sortingLayerNameIn.Value;
// The (string) cast accepts null and throws only when the Value holds a non-string object. In
// either case this line runs only if the assignment above completed.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Reads sortingLayerID as an int. Because it names the same layer as sortingLayerName, this and
/// SpriteRenderersortingLayerNameGet report one setting two ways.
/// </summary>
[VisualLogicBlockDescription("Return sortingLayerID (Int32) property of SpriteRenderer")]
[VisualLogicBlock("sortingLayerID", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
public class SpriteRenderersortingLayerIDGet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Output, typeof(int), Name = "sortingLayerID")]
    public Variable sortinglayeridOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
// The ID is boxed into the Variable, and SpriteRenderersortingLayerIDSet unboxes it with (int), so
// the two blocks can be wired directly.
sortinglayeridOut.Value = ((Renderer)spriteRenderer).sortingLayerID;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
/// <summary>
/// Writes sortingLayerID from an int input, which also changes what sortingLayerName returns for
/// this renderer.
/// </summary>
[VisualLogicBlockDescription("Sets sortingLayerID (Int32) property of SpriteRenderer")]
[VisualLogicBlock("sortingLayerID", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
public class SpriteRenderersortingLayerIDSet : LogicBlock
{
    public Variable SpriteRendererIn;
    [Parameter(VariableType.Input, typeof(int), Name = "sortingLayerID")]
    public Variable sortingLayerIDIn;
    public Variable SpriteRendererOut;
    [Parameter(VariableType.Output, typeof(string), Name= "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        
        var spriteRenderer = SpriteRendererIn.Value as SpriteRenderer;
        bool isNotNull = (spriteRenderer != null);
        if (isNotNull)
        {
        
if (isNotNull)
{
((Renderer)spriteRenderer).sortingLayerID = (int)sortingLayerIDIn.Value;
// Reached only after the unboxing cast and the assignment succeed. A null or non-int
// sortingLayerIDIn throws first, so neither trigger fires and SpriteRendererOut keeps its earlier
// value.
SpriteRendererOut.Value = spriteRenderer;
ActivateTrigger();
}
        }
        else
        {
        
errorMessage.Value = "SpriteRenderer is NULL";
ActivateTrigger("Error");
        }
    }


}
}
#pragma warning restore 0219
