/*
 * Exposes single properties of a UnityEngine Light to a visual logic graph, one block class per
 * read or per write, grouped under "Light Get" and "Light Set" parents by their VisualLogicBlock
 * attributes. Each block registers an "Exit" and an "Error" trigger when initialized, and its In
 * method casts the incoming LightIn value to a Light. When that cast yields null, the block writes
 * "Light is NULL" to errorMessage and fires "Error". Otherwise a getter copies the property into
 * its output variable, while a setter casts its input onto the property and passes the same Light
 * on through LightOut; either then calls ActivateTrigger with no name. The blocks share no state:
 * each reads and writes only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
  #region Get/Set:Light - float spotAngle
  [VisualLogicBlock("spotAngle", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return spotAngle (Single) property of Light")]
  public class LightspotAngleGet : LogicBlock {
    public Variable LightIn;
    public Variable spotangleOut;
    /// <summary>
    /// This variable is written only on the failure path, so after a successful run it still holds
    /// whatever an earlier failed run left in it.
    /// </summary>
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    /// <summary>
    /// Both names are registered here because In fires "Error" by that exact string; renaming one
    /// side without the other breaks the error path.
    /// </summary>
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      // The as-cast yields null both when LightIn holds nothing and when it holds an object of
      // another type, so a wrong-typed input reaches the same "Light is NULL" branch as a missing
      // one. Light derives from UnityEngine.Object, so the != null test below uses Unity's
      // overloaded comparison, which also treats a destroyed Light as null.
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        // The message is set before the Error trigger fires, so it is already in place when that
        // trigger is handled; spotangleOut keeps its previous value on this path.
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        spotangleOut.Value = light.spotAngle;
      	// Fired only after the output has been written, so anything reacting to it sees the new
      	// spotangleOut value.
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - float spotAngle
  [VisualLogicBlock("spotAngle", "UnityEngine/Light", ParentName = "Light Set")]
  [VisualLogicBlockDescription("Sets spotAngle (Single) property of Light")]
  public class LightspotAngleSet : LogicBlock {
    public Variable LightIn;
    public Variable spotAngleIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // The cast unboxes, so spotAngleIn must hold a float: a boxed int such as 30 or a double
        // such as 30.0 throws InvalidCastException instead of converting, and null throws
        // NullReferenceException. The exception leaves In before either trigger fires.
        light.spotAngle = (float)spotAngleIn.Value;
        // LightOut receives the same instance read from LightIn, so a Light passed through several
        // setter blocks carries all of their changes.
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - float cookieSize
  [VisualLogicBlock("cookieSize", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return cookieSize (Single) property of Light")]
  public class LightcookieSizeGet : LogicBlock {
    public Variable LightIn;
    public Variable cookiesizeOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Copied out as a float; on the null-Light path cookiesizeOut is left untouched.
        cookiesizeOut.Value = light.cookieSize;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - float cookieSize
  [VisualLogicBlockDescription("Sets cookieSize (Single) property of Light")]
  [VisualLogicBlock("cookieSize", "UnityEngine/Light", ParentName = "Light Set")]
  public class LightcookieSizeSet : LogicBlock {
    public Variable LightIn;
    public Variable cookieSizeIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Same unboxing rule as the spotAngle setter: only a boxed float is accepted, and anything
        // else throws before LightOut is set.
        light.cookieSize = (float)cookieSizeIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Texture cookie
  [VisualLogicBlock("cookie", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return cookie (Texture) property of Light")]
  public class LightcookieGet : LogicBlock {
    public Variable LightIn;
    public Variable cookieOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // cookieOut may receive null here without the Error trigger firing.
        cookieOut.Value = light.cookie;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Texture cookie
  [VisualLogicBlockDescription("Sets cookie (Texture) property of Light")]
  [VisualLogicBlock("cookie", "UnityEngine/Light", ParentName = "Light Set")]
  public class LightcookieSet : LogicBlock {
    public Variable LightIn;
    public Variable cookieIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // A reference-type cast: a null cookieIn passes through and is assigned as null, while a
        // non-null object that is not a Texture throws InvalidCastException.
        light.cookie = (Texture)cookieIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Flare flare
  [VisualLogicBlock("flare", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return flare (Flare) property of Light")]
  public class LightflareGet : LogicBlock {
    public Variable LightIn;
    public Variable flareOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // flareOut can be null on the success path, since the check covers only the Light.
        flareOut.Value = light.flare;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Flare flare
  [VisualLogicBlockDescription("Sets flare (Flare) property of Light")]
  [VisualLogicBlock("flare", "UnityEngine/Light", ParentName = "Light Set")]
  public class LightflareSet : LogicBlock {
    public Variable LightIn;
    public Variable flareIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // As with the cookie setter, a null flareIn is accepted and assigned as null; any other
        // non-Flare object throws.
        light.flare = (Flare)flareIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - LightRenderMode renderMode
  [VisualLogicBlock("renderMode", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return renderMode (LightRenderMode) property of Light")]
  public class LightrenderModeGet : LogicBlock {
    public Variable LightIn;
    public Variable rendermodeOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Stored as the enum value itself, so downstream blocks receive a LightRenderMode rather
        // than its integer.
        rendermodeOut.Value = light.renderMode;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - LightRenderMode renderMode
  [VisualLogicBlockDescription("Sets renderMode (LightRenderMode) property of Light")]
  [VisualLogicBlock("renderMode", "UnityEngine/Light", ParentName = "Light Set")]
  public class LightrenderModeSet : LogicBlock {
    public Variable LightIn;
    public Variable renderModeIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Unboxing to an enum also accepts a boxed int, because int is the enum's underlying type:
        // a boxed 1 becomes the LightRenderMode whose value is 1. A boxed long or a string throws
        // InvalidCastException.
        light.renderMode = (LightRenderMode)renderModeIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - bool alreadyLightmapped
  [VisualLogicBlock("alreadyLightmapped", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return alreadyLightmapped (Boolean) property of Light")]
  public class LightalreadyLightmappedGet : LogicBlock {
    public Variable LightIn;
    public Variable alreadylightmappedOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        alreadylightmappedOut.Value = light.alreadyLightmapped;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - bool alreadyLightmapped
  [VisualLogicBlockDescription("Sets alreadyLightmapped (Boolean) property of Light")]
  [VisualLogicBlock("alreadyLightmapped", "UnityEngine/Light", ParentName = "Light Set")]
  public class LightalreadyLightmappedSet : LogicBlock {
    public Variable LightIn;
    public Variable alreadyLightmappedIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // alreadyLightmappedIn must hold a boxed bool; a boxed 0 or 1 is not converted and throws
        // InvalidCastException.
        light.alreadyLightmapped = (bool)alreadyLightmappedIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - int cullingMask
  [VisualLogicBlock("cullingMask", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return cullingMask (Int32) property of Light")]
  public class LightcullingMaskGet : LogicBlock {
    public Variable LightIn;
    public Variable cullingmaskOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Bit n set means layer n is included: 5 (binary 101) selects layers 0 and 2, and -1 sets
        // every bit.
        cullingmaskOut.Value = light.cullingMask;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - int cullingMask
  [VisualLogicBlock("cullingMask", "UnityEngine/Light", ParentName = "Light Set")]
  [VisualLogicBlockDescription("Sets cullingMask (Int32) property of Light")]
  public class LightcullingMaskSet : LogicBlock {
    public Variable LightIn;
    public Variable cullingMaskIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // The int is written unchanged, so any bit pattern is accepted, negatives included; a
        // boxed uint or long throws instead of converting.
        light.cullingMask = (int)cullingMaskIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Vector2 areaSize
  [VisualLogicBlock("areaSize", "UnityEngine/Light", ParentName = "Light Get")]
  [VisualLogicBlockDescription("Return areaSize (Vector2) property of Light")]
  public class LightareaSizeGet : LogicBlock {
    public Variable LightIn;
    public Variable areasizeOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        areasizeOut.Value = light.areaSize;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set:Light - Vector2 areaSize
  [VisualLogicBlock("areaSize", "UnityEngine/Light", ParentName = "Light Set")]
  [VisualLogicBlockDescription("Sets areaSize (Vector2) property of Light")]
  public class LightareaSizeSet : LogicBlock {
    public Variable LightIn;
    public Variable areaSizeIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Unboxing to the Vector2 struct needs a non-null boxed Vector2; a Vector3 is not
        // converted and throws InvalidCastException, and null throws NullReferenceException.
        light.areaSize = (Vector2)areaSizeIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set/Enabled: Light - enabled - [Obsolete]
  [VisualLogicBlock("enabled", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return enabled (Boolean) property of Light")]
  public class LightenabledGet : LogicBlock {
    public Variable LightIn;
    /// <summary>
    /// Unlike the bare Variable outputs above, this one declares its direction, type and display
    /// name through the Parameter attribute, as errorMessage does.
    /// </summary>
    [Parameter(VariableType.Out, typeof(bool), Name = "enabled")] public Variable enabledOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Reads the enabled flag of the Light component.
        enabledOut.Value = light.enabled;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set/Enabled: Light - enabled - [Obsolete]
  [VisualLogicBlock("enabled", "UnityEngine/Light", ParentName = "[Inherited] Light Set")]
  [VisualLogicBlockDescription("Sets enabled (Boolean) property of Light")]
  [Obsolete]
  public class LightenabledSet : LogicBlock {
    public Variable LightIn;
    /// <summary>
    /// Declared as a bool input, yet the cast in In still unboxes, so the runtime value must be a
    /// boxed bool.
    /// </summary>
    [Parameter(VariableType.In, typeof(bool), Name = "enabled")] public Variable enabledIn;
    public Variable LightOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Nothing compares the new value with the current one: the assignment and the LightOut
        // hand-off happen on every entry, even when enabled already has that value.
        light.enabled = (bool)enabledIn.Value;
        LightOut.Value = light;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set/transform: Light - transform - [Obsolete]
  [VisualLogicBlockDescription("Return transform (Transform) property of Light")]
  [Obsolete]
  [VisualLogicBlock("transform", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
  public class LighttransformGet : LogicBlock {
    public Variable LightIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")] public Variable transformOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // For a live Light this is never null, so the only failure route is the Light check above.
        transformOut.Value = light.transform;
      	ActivateTrigger();
      }
    }
  }
  #endregion

  #region Get/Set/rigidbody: Light - rigidbody - [Obsolete]
  [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Light")]
  [VisualLogicBlock("rigidbody", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
  [Obsolete]
  public class LightrigidbodyGet : LogicBlock {
    public Variable LightIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")] public Variable rigidbodyOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      UnityEngine.Light light = LightIn.Value as UnityEngine.Light;
      var parameterCheckValue = (light != null);
      if(!parameterCheckValue) {
        errorMessage.Value = "Light is NULL";
        ActivateTrigger("Error");
      }
      else if(parameterCheckValue) {
        // Only the Light is checked, so rigidbodyOut receives whatever light.rigidbody returns,
        // null included, and the success path still runs.
        rigidbodyOut.Value = light.rigidbody;
      	ActivateTrigger();
      }
    }
  }
  #endregion
}
