/*
 * Exposes property reads on a Unity TrailRenderer as visual logic blocks, one class per property,
 * all built to the same pattern. Each block has an input variable, an output variable for the
 * property and an error-message variable, and registers its Exit and Error output triggers in
 * OnInitializeDefaultData. When the In entry trigger runs, the input's Value is cast to
 * TrailRenderer. A failed cast or a null object writes the error message and activates Error;
 * otherwise the property is copied to the output and the unnamed trigger is activated. The blocks
 * share no state beyond their own fields, so each run of In stands alone.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Getter block for the rigidbody accessor; its VisualLogicBlock attribute gives it the same
/// category path and ParentName as every other block here.
/// </summary>
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TrailRenderer")]
[VisualLogicBlock("rigidbody","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererrigidbodyGet : LogicBlock {

  /// <summary>
  /// Holds the object to read from; In proceeds only when this Value is a TrailRenderer, since the
  /// as cast yields null for any other type.
  /// </summary>
  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
  public Variable rigidbodyOut = null;

  /// <summary>
  /// Written only on the failure path, so a successful run leaves whatever message an earlier
  /// failed run stored.
  /// </summary>
  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  /// <summary>
  /// Registers the two named output triggers; the Error name must match the string In passes to
  /// ActivateTrigger on failure.
  /// </summary>
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    // The as cast never throws: an input holding a Transform, or nothing at all, gives null and is
    // routed to the Error branch below.
    var value = TrailRendererIn.Value as TrailRenderer;
    // Because value is typed TrailRenderer, this comparison uses UnityEngine.Object's overloaded
    // equality, so a destroyed TrailRenderer also counts as null even though the reference itself
    // is set.
    bool isNull = (value==null);
    if (isNull) {
      // The message is stored before the trigger is activated, so it is already in place when
      // Error fires.
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      // Returning here is required: falling through would read the property from a null reference
      // and throw.
      return;
    }
    // Only the TrailRenderer is checked; if this accessor yields null, that null is still written
    // to the output and the success trigger still fires.
    var value2 = value.rigidbody;
    rigidbodyOut.Value = value2;
    // Called without a trigger name, unlike the failure path, which names Error explicitly.
    ActivateTrigger();
  }

}

/// <summary>
/// Same getter pattern for rigidbody2D; unlike most blocks in this file it carries no Obsolete
/// attribute.
/// </summary>
[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of TrailRenderer")]
[VisualLogicBlock("rigidbody2D","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRendererrigidbody2DGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// Set from value.rigidbody2D only after the null check passes; on the Error path it keeps its
  /// previous contents.
  /// </summary>
  [Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
  public Variable rigidbody2dOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    // An input whose Value is null and one holding a non-TrailRenderer object take the same path,
    // since both give null here.
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      // The output variable is left untouched on this path; only errorMessage changes.
      ActivateTrigger("Error");
      return;
    }
    // The property is read once and passed straight to the output with no conversion.
    var value2 = value.rigidbody2D;
    rigidbody2dOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter block for the camera accessor, marked Obsolete like most blocks in this file.
/// </summary>
[VisualLogicBlockDescription("Return camera (Camera) property of TrailRenderer")]
[VisualLogicBlock("camera","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRenderercameraGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// Receives the value of value.camera when In succeeds.
  /// </summary>
  public Variable cameraOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    // Example: with a live TrailRenderer, isNull is false, camera is copied into cameraOut and the
    // unnamed trigger fires; with a destroyed one, isNull is true and only errorMessage changes.
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.camera;
    cameraOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the light accessor, with fields and trigger names matching the blocks above.
/// </summary>
[VisualLogicBlockDescription("Return light (Light) property of TrailRenderer")]
[VisualLogicBlock("light","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererlightGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// Receives a Light reference or null, matching the type declared in its Parameter attribute.
  /// </summary>
  [Parameter(VariableType.Out, typeof(Light), Name = "light")]
  public Variable lightOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    // When isNull is true nothing is written to lightOut, so it still holds the Light from any
    // earlier successful run.
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.light;
    lightOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the animation accessor, returning an Animation reference.
/// </summary>
[VisualLogicBlockDescription("Return animation (Animation) property of TrailRenderer")]
[VisualLogicBlock("animation","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendereranimationGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
  public Variable animationOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    // In activates Error by name, so it depends on this registration having happened first.
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // No check is made on the fetched Animation; a null result still counts as success.
    var value2 = value.animation;
    animationOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the constantForce accessor.
/// </summary>
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TrailRenderer")]
[VisualLogicBlock("constantForce","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererconstantForceGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// The declared type ConstantForce matches the accessor read in In.
  /// </summary>
  [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
  public Variable constantforceOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // A read that returns null is treated like any other value and sent to the output.
    var value2 = value.constantForce;
    constantforceOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the renderer accessor.
/// </summary>
[VisualLogicBlockDescription("Return renderer (Renderer) property of TrailRenderer")]
[VisualLogicBlock("renderer","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererrendererGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
  public Variable rendererOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    // The same cast-then-check sequence as every block here, so a mistyped input and a missing one
    // both end on Error.
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.renderer;
    rendererOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the audio accessor, whose declared output type is AudioSource.
/// </summary>
[VisualLogicBlockDescription("Return audio (AudioSource) property of TrailRenderer")]
[VisualLogicBlock("audio","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendereraudioGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// Named after the accessor, audio, while its Parameter attribute declares the AudioSource type.
  /// </summary>
  [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
  public Variable audioOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.audio;
    audioOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the guiText accessor, returning a GUIText reference.
/// </summary>
[VisualLogicBlockDescription("Return guiText (GUIText) property of TrailRenderer")]
[VisualLogicBlock("guiText","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererguiTextGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
  public Variable guitextOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    // Example: an input Value of null gives value null, isNull true, the message set and Error
    // fired, with guitextOut unchanged.
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.guiText;
    guitextOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the networkView accessor.
/// </summary>
[VisualLogicBlockDescription("Return networkView (NetworkView) property of TrailRenderer")]
[VisualLogicBlock("networkView","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRenderernetworkViewGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
  public Variable networkviewOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Read only after the null check, so this line is reached only with a live TrailRenderer.
    var value2 = value.networkView;
    networkviewOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the guiTexture accessor.
/// </summary>
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TrailRenderer")]
[VisualLogicBlock("guiTexture","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererguiTextureGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
  public Variable guitextureOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    // The error text is the same fixed string in every block, so it does not say which property
    // was being read.
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.guiTexture;
    guitextureOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the collider accessor.
/// </summary>
[VisualLogicBlockDescription("Return collider (Collider) property of TrailRenderer")]
[VisualLogicBlock("collider","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRenderercolliderGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
  public Variable colliderOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The fetched Collider is passed on as is; a null here still leads to the unnamed trigger.
    var value2 = value.collider;
    colliderOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for collider2D; like rigidbody2D and particleSystem it carries no Obsolete attribute.
/// </summary>
[VisualLogicBlockDescription("Return collider2D (Collider2D) property of TrailRenderer")]
[VisualLogicBlock("collider2D","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRenderercollider2DGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
  public Variable collider2dOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    // Both a wrongly typed input and a destroyed TrailRenderer end here, giving the same message.
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    var value2 = value.collider2D;
    collider2dOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the hingeJoint accessor.
/// </summary>
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TrailRenderer")]
[VisualLogicBlock("hingeJoint","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererhingeJointGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
  public Variable hingejointOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The HingeJoint value, null or not, becomes the output without further checks.
    var value2 = value.hingeJoint;
    hingejointOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the particleEmitter accessor.
/// </summary>
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TrailRenderer")]
[VisualLogicBlock("particleEmitter","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRendererparticleEmitterGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
  public Variable particleemitterOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Reached only after a live TrailRenderer has been confirmed.
    var value2 = value.particleEmitter;
    particleemitterOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the particleSystem accessor, not marked Obsolete.
/// </summary>
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TrailRenderer")]
[VisualLogicBlock("particleSystem","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRendererparticleSystemGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
  public Variable particlesystemOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The ParticleSystem reference is copied to the output unchanged.
    var value2 = value.particleSystem;
    particlesystemOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the gameObject accessor, giving the GameObject the TrailRenderer is attached to.
/// </summary>
[VisualLogicBlockDescription("Return gameObject (GameObject) property of TrailRenderer")]
[VisualLogicBlock("gameObject","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRenderergameObjectGet : LogicBlock {

  public Variable TrailRendererIn = null;

  [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
  public Variable gameobjectOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // For a live component this is the owning GameObject, so the success path here writes a
    // non-null output.
    var value2 = value.gameObject;
    gameobjectOut.Value = value2;
    ActivateTrigger();
  }

}

/// <summary>
/// Getter for the tag accessor, the only block here whose output is a string rather than a
/// component reference.
/// </summary>
[VisualLogicBlockDescription("Return tag (String) property of TrailRenderer")]
[VisualLogicBlock("tag","UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Get")]
[Obsolete]
public class TrailRenderertagGet : LogicBlock {

  public Variable TrailRendererIn = null;

  /// <summary>
  /// Declared with System.String, which is the same type as the string used for errorMessage.
  /// </summary>
  [Parameter(VariableType.Out, typeof(String), Name = "tag")]
  public Variable tagOut = null;

  [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage = null;

  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In() {
    // The cast and null check must come before the tag is read, because Unity's tag accessor goes
    // through the component.
    var value = TrailRendererIn.Value as TrailRenderer;
    bool isNull = (value==null);
    if (isNull) {
      errorMessage.Value = "TrailRenderer is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The tag string is copied to tagOut before the unnamed trigger is activated, so the value is
    // in place when it fires.
    var value2 = value.tag;
    tagOut.Value = value2;
    ActivateTrigger();
  }

}


}
