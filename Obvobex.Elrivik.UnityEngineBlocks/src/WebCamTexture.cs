/*
 * Each class wraps one property of a UnityEngine.WebCamTexture as a visual logic block. Getter
 * blocks copy the property into an output variable, and setter blocks write an input value into
 * the property and then pass the texture on. Every block follows the same path through its In
 * entry trigger. It reads the texture input, and if there is no usable texture it writes a message
 * and fires "Error". Otherwise it does the read or write and fires the unnamed success trigger.
 * The classes share no state, and the width, height and filterMode blocks sit under the
 * "[Inherited]" menus because those properties come from Unity's Texture base class.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
/////////////////////////// isPlaying
[VisualLogicBlock("isPlaying", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return isPlaying (Boolean) property of WebCamTexture")]
public class WebCamTextureisPlayingGet:LogicBlock {
    /// <summary>
    /// Input slot for the texture. In reads it with an `as` cast, so null and any value of another
    /// type are handled alike and both take the Error path.
    /// </summary>
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed bool only on success. On the Error path it is never written, so it keeps
    /// whatever it held from an earlier call.
    /// </summary>
    public Variable isplayingOut;

    /// <summary>
    /// Written only on the failure path and never cleared after a success, so a message from an
    /// earlier failed call stays here until another failure overwrites it.
    /// </summary>
    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Registers the two output triggers In uses. "Error" is fired by name on failure, and success
    /// goes through the parameterless ActivateTrigger call.
    /// </summary>
    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Runs the block once per activation: cast the input, branch on null, then either report the
    /// error or read the property and continue.
    /// </summary>
    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        // The comparison uses Unity's overloaded equality for UnityEngine.Object, so a destroyed
        // texture also counts as null here and is routed to Error instead of throwing on the
        // property read.
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            // The message is set before the trigger fires, so it is already in place when the
            // Error trigger activates.
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Reached only with hasTexture true, since the false case returned above; the check guards
        // nothing further.
        if (hasTexture==true) {
            // A snapshot taken when In runs. If the camera is started or stopped later, this
            // output does not follow until the block is triggered again.
            isplayingOut.Value = texture.isPlaying;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// deviceName
[VisualLogicBlock("deviceName", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return deviceName (String) property of WebCamTexture")]
public class WebCamTexturedeviceNameGet:LogicBlock {
    /// <summary>
    /// Same input rule as the other blocks: a non-WebCamTexture value behaves like a missing
    /// texture.
    /// </summary>
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets the texture's deviceName string on success and stays untouched on failure.
    /// </summary>
    public Variable devicenameOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        // Unity's overloaded != also treats a destroyed texture as null here.
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Copies the string reference at the moment In runs; a later Set block changing
            // deviceName does not refresh this output.
            devicenameOut.Value = texture.deviceName;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Writes deviceNameIn into the texture and then outputs that same texture, so several Set blocks
/// can be chained, each one taking the previous block's texture output as its input.
/// </summary>
[VisualLogicBlock("deviceName", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Set")]
[VisualLogicBlockDescription("Sets deviceName (String) property of WebCamTexture")]
public class WebCamTexturedeviceNameSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Must hold a string or null. The (String) cast throws InvalidCastException for any other
    /// type, for example a boxed int 0.
    /// </summary>
    public Variable deviceNameIn;
    /// <summary>
    /// Written only after the property assignment succeeds. It refers to the texture that was just
    /// modified, not to a new one.
    /// </summary>
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // An exception from this cast or from the assignment is not caught in In, so neither
            // trigger fires and errorMessage stays as it was.
            texture.deviceName = (String) deviceNameIn.Value;
            // Assigned after the write, so blocks fed from this output get the texture that
            // already carries the new deviceName.
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// requestedFPS
[VisualLogicBlock("requestedFPS", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return requestedFPS (Single) property of WebCamTexture")]
public class WebCamTexturerequestedFPSGet:LogicBlock {
    /// <summary>
    /// Read with an `as` cast like every other block; a wrong type leads to the same "WebCamTexture
    /// is NULL" message as an actual null.
    /// </summary>
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed float (Single) on success.
    /// </summary>
    public Variable requestedfpsOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Reports the requested rate stored on the texture at call time.
            requestedfpsOut.Value = texture.requestedFPS;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Sets requestedFPS from requestedFPSIn, then forwards the texture so later blocks can keep
/// configuring it.
/// </summary>
[VisualLogicBlock("requestedFPS", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Set")]
[VisualLogicBlockDescription("Sets requestedFPS (Single) property of WebCamTexture")]
public class WebCamTexturerequestedFPSSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Must hold a boxed float. Unboxing needs the exact type: a boxed 30f works, a boxed int 30 or
    /// double 30.0 throws InvalidCastException, and null throws NullReferenceException.
    /// </summary>
    public Variable requestedFPSIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Any exception from this unbox escapes In, so neither trigger fires and
            // WebCamTextureOut keeps its previous value.
            texture.requestedFPS = (Single) requestedFPSIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// requestedWidth
[VisualLogicBlock("requestedWidth", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return requestedWidth (Int32) property of WebCamTexture")]
public class WebCamTexturerequestedWidthGet:LogicBlock {
    /// <summary>
    /// A texture that is null, destroyed or of another type takes the Error path before the
    /// property is read.
    /// </summary>
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed int on success and is left unchanged on failure.
    /// </summary>
    public Variable requestedwidthOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Reports the requested width stored on the texture at call time.
            requestedwidthOut.Value = texture.requestedWidth;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Writes requestedWidthIn into the texture and forwards it; the same cast and trigger rules as the
/// other setters apply.
/// </summary>
[VisualLogicBlock("requestedWidth", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Set")]
[VisualLogicBlockDescription("Sets requestedWidth (Int32) property of WebCamTexture")]
public class WebCamTexturerequestedWidthSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Must hold a boxed Int32. A boxed 1280 works, while a boxed 1280L (long) or 1280f (float)
    /// throws InvalidCastException and null throws NullReferenceException.
    /// </summary>
    public Variable requestedWidthIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // No range check is done here; whatever int arrives, negative or zero included, is
            // passed straight to the property.
            texture.requestedWidth = (Int32) requestedWidthIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// requestedHeight
[VisualLogicBlock("requestedHeight", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return requestedHeight (Int32) property of WebCamTexture")]
public class WebCamTexturerequestedHeightGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed int on success; on the Error path it keeps its old value.
    /// </summary>
    public Variable requestedheightOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Reports the requested height stored on the texture at call time.
            requestedheightOut.Value = texture.requestedHeight;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Height counterpart of the requestedWidth setter: it writes requestedHeightIn into the texture
/// and forwards the same texture on success.
/// </summary>
[VisualLogicBlock("requestedHeight", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Set")]
[VisualLogicBlockDescription("Sets requestedHeight (Int32) property of WebCamTexture")]
public class WebCamTexturerequestedHeightSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Must hold a boxed Int32, for example a boxed 720. Other numeric boxes or null make the unbox
    /// below throw.
    /// </summary>
    public Variable requestedHeightIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Unboxing happens before the assignment, so a bad input throws before the texture is
            // changed.
            texture.requestedHeight = (Int32) requestedHeightIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// isReadable
[VisualLogicBlock("isReadable", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return isReadable (Boolean) property of WebCamTexture")]
public class WebCamTextureisReadableGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed bool on success.
    /// </summary>
    public Variable isreadableOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Reports whether the texture's pixel data can be read from script, as of the moment
            // In runs.
            isreadableOut.Value = texture.isReadable;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// videoRotationAngle
[VisualLogicBlock("videoRotationAngle", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return videoRotationAngle (Int32) property of WebCamTexture")]
public class WebCamTexturevideoRotationAngleGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed int on success.
    /// </summary>
    public Variable videorotationangleOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Copied once per activation. If the device orientation or camera changes, the block
            // must run again to see the new angle.
            videorotationangleOut.Value = texture.videoRotationAngle;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// videoVerticallyMirrored
[VisualLogicBlock("videoVerticallyMirrored", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return videoVerticallyMirrored (Boolean) property of WebCamTexture")]
public class WebCamTexturevideoVerticallyMirroredGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed bool on success.
    /// </summary>
    public Variable videoverticallymirroredOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // A snapshot like the other getters; it is not updated when the camera stream changes.
            videoverticallymirroredOut.Value = texture.videoVerticallyMirrored;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// didUpdateThisFrame
[VisualLogicBlock("didUpdateThisFrame", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Get")]
[VisualLogicBlockDescription("Return didUpdateThisFrame (Boolean) property of WebCamTexture")]
public class WebCamTexturedidUpdateThisFrameGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Gets a boxed bool on success; not written on failure.
    /// </summary>
    public Variable didupdatethisframeOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // This value belongs to the frame in which In runs. A graph that reads
            // didupdatethisframeOut in a later frame without triggering the block again sees a
            // stale value.
            didupdatethisframeOut.Value = texture.didUpdateThisFrame;        
            ActivateTrigger();
        }
    }
}

/////////////////////////// width
[VisualLogicBlock("width", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Get")]
[VisualLogicBlockDescription("Return width (Int32) property of WebCamTexture")]
public class WebCamTexturewidthGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Unlike the getters above, this output carries a Parameter attribute that declares its type
    /// as Int32 and its name as "width".
    /// </summary>
    [Parameter(VariableType.Output, typeof(Int32), Name="width")]
    public Variable widthOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // The width comes from the Texture base class, which is why the block is listed under
            // the "[Inherited]" menu.
            widthOut.Value = texture.width;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Writes widthIn into the width property declared on Texture and forwards the texture on success;
/// listed under "[Inherited] WebCamTexture Set".
/// </summary>
[VisualLogicBlock("width", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Set")]
[VisualLogicBlockDescription("Sets width (Int32) property of WebCamTexture")]
public class WebCamTexturewidthSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Declared as an Int32 input. The unbox below still needs a boxed int at run time, so a boxed
    /// 640f or null throws instead of converting.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Int32), Name="width")]
    public Variable widthIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Any exception here, whether from the unbox or from the property setter, leaves In
            // without firing either trigger.
            texture.width = (Int32) widthIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// height
[VisualLogicBlock("height", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Get")]
[VisualLogicBlockDescription("Return height (Int32) property of WebCamTexture")]
public class WebCamTextureheightGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Declared as an Int32 output named "height" and written only on success.
    /// </summary>
    [Parameter(VariableType.Output, typeof(Int32), Name="height")]
    public Variable heightOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // The height comes from the Texture base class, hence the "[Inherited]" grouping.
            heightOut.Value = texture.height;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Height counterpart of the width setter: it writes heightIn through the Texture base property and
/// forwards the same texture.
/// </summary>
[VisualLogicBlock("height", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Set")]
[VisualLogicBlockDescription("Sets height (Int32) property of WebCamTexture")]
public class WebCamTextureheightSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Declared as an Int32 input. At run time the value must be a boxed int, for example 480;
    /// other types make the unbox throw.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Int32), Name="height")]
    public Variable heightIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // The property is assigned before WebCamTextureOut is set, so a throw here leaves the
            // output holding its previous value.
            texture.height = (Int32) heightIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
/////////////////////////// filterMode
[VisualLogicBlock("filterMode", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Get")]
[VisualLogicBlockDescription("Return filterMode (FilterMode) property of WebCamTexture")]
public class WebCamTexturefilterModeGet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Declared with type FilterMode, so the output holds a boxed enum value instead of an int.
    /// </summary>
    [Parameter(VariableType.Output, typeof(FilterMode), Name="filterMode")]
    public Variable filtermodeOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // Reads the sampling mode from the Texture base class at call time.
            filtermodeOut.Value = texture.filterMode;        
            ActivateTrigger();
        }
    }
}
/// <summary>
/// Sets filterMode from filterModeIn and forwards the texture; it follows the same null check and
/// trigger flow as every other setter.
/// </summary>
[VisualLogicBlock("filterMode", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Set")]
[VisualLogicBlockDescription("Sets filterMode (FilterMode) property of WebCamTexture")]
public class WebCamTexturefilterModeSet:LogicBlock {
    public Variable WebCamTextureIn;
    /// <summary>
    /// Should hold a boxed FilterMode. The runtime also accepts a boxed int when unboxing to an
    /// enum with int as its underlying type, but a boxed long or a string throws.
    /// </summary>
    [Parameter(VariableType.Input, typeof(FilterMode), Name="filterMode")]
    public Variable filterModeIn;
    public Variable WebCamTextureOut;

    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData () {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In () {

        //Break WebCamTexture
        var texture = WebCamTextureIn.Value as WebCamTexture;
        var hasTexture = (texture!=null);

        // Process
        if (hasTexture==false)
        {
            errorMessage.Value = "WebCamTexture is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (hasTexture==true) {
            // No check is made that the value is a defined FilterMode member, so any int that
            // unboxes successfully is passed to the property as it is.
            texture.filterMode = (FilterMode) filterModeIn.Value;
            WebCamTextureOut.Value = texture;        
            ActivateTrigger();
        }
    }
}
}
