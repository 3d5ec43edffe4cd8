/*
 * Wraps members of UnityEngine.Light as visual logic blocks: each class reads its inputs from
 * public Variable fields, calls one Light property or method, writes the results to output
 * Variables and then fires a trigger. Every block registers its trigger names in
 * OnInitializeDefaultData and does its work in the In method marked as the entry trigger. Blocks
 * that need a Light instance first cast LightIn with as, and when that yields null they write a
 * message to errorMessage and fire Error without touching any other output. Setter blocks change
 * the Light in place and pass the same object on through LightOut, while method blocks echo their
 * arguments to matching outputs next to the call's result. LightGetLightsDo calls a static method,
 * needs no instance, has no Error path and also fires custom triggers.
 */
using UnityEngine;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Renames a Light: the input string is written to light.name, and the same Light goes out through
/// LightOut, so several setter blocks can be chained on one instance.
/// </summary>
[VisualLogicBlock("name", "UnityEngine/Light", ParentName = "[Inherited] Light Set")]
[VisualLogicBlockDescriptionAttribute(@"Sets name (String) property of Light")]
[Obsolete]
public class LightnameSet : LogicBlock
{
  /// <summary>
  /// Expected to hold a UnityEngine.Light; any other value, or none, sends In down the Error path.
  /// </summary>
  public Variable LightIn;
  [Parameter(VariableType.Input, typeof(string), Name = "name")]
  public Variable nameIn;
  /// <summary>
  /// Receives the very Light that was changed, not a copy, since Light is a reference type.
  /// </summary>
  public Variable LightOut;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;

  /// <summary>
  /// Registers the Exit and Error triggers by name; In fires Error by that same string, so the two
  /// must stay spelled alike.
  /// </summary>
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    // as yields null instead of throwing when LightIn holds something that is not a Light, and
    // Unity's overloaded != treats a destroyed Light as null too, so both cases reach the Error
    // branch.
    UnityEngine.Light light  = (LightIn.Value as UnityEngine.Light);
    bool isNotNull = light!=null;
    if(!isNotNull)
    {
      // The message is written before Error fires so whatever the trigger starts can read it;
      // LightOut keeps whatever an earlier run left in it.
      errorMessage.Value = "Light is NULL";
      ActivateTrigger("Error");
    }
    else if (isNotNull)
    {
      // The explicit cast expects a string in nameIn, and a value of another type makes it fail at
      // run time instead of taking the Error path; with "Lamp" the light's name becomes "Lamp".
      light.name = (System.String)(nameIn.Value);
      LightOut.Value = light;
      // Fired only after LightOut already holds the changed Light.
      ActivateTrigger();
    }
  }
}

/// <summary>
/// Reads the hideFlags value of a Light; unlike the setters it has no LightOut, so the Light only
/// flows in.
/// </summary>
[VisualLogicBlock("hideFlags", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
[VisualLogicBlockDescriptionAttribute(@"Return hideFlags (HideFlags) property of Light")]
[Obsolete]
public class LighthideFlagsGet : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
  public Variable hideflagsOut;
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
    UnityEngine.Light light  = (LightIn.Value as UnityEngine.Light);
    bool isNotNull = light!=null;
    if(!isNotNull)
    {
      errorMessage.Value = "Light is NULL";
      ActivateTrigger("Error");
    }
    else if (isNotNull)
    {
      // HideFlags is a flags enum, so the output may combine several values, for example
      // HideInHierarchy together with DontSave.
      hideflagsOut.Value = light.hideFlags;
      ActivateTrigger();
    }
  }
}

/// <summary>
/// Writes the hideFlags value of a Light and passes the same Light on through LightOut.
/// </summary>
[VisualLogicBlock("hideFlags", "UnityEngine/Light", ParentName = "[Inherited] Light Set")]
[VisualLogicBlockDescriptionAttribute(@"Sets hideFlags (HideFlags) property of Light")]
[Obsolete]
public class LighthideFlagsSet : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
  public Variable hideFlagsIn;
  public Variable LightOut;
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
    UnityEngine.Light light  = (LightIn.Value as UnityEngine.Light);
    bool isNotNull = light!=null;
    if(!isNotNull)
    {
      errorMessage.Value = "Light is NULL";
      ActivateTrigger("Error");
    }
    else if (isNotNull)
    {
      // The whole flag set is replaced, not merged: to add one flag, read the current value with
      // LighthideFlagsGet and combine it with the new flag before feeding it in here.
      light.hideFlags = (UnityEngine.HideFlags)(hideFlagsIn.Value);
      LightOut.Value = light;
      ActivateTrigger();
    }
  }
}

/// <summary>
/// Calls the static Light.GetLights, so no Light instance or null check is involved and only Exit
/// is registered; a failing cast or call is not turned into an Error trigger.
/// </summary>
[VisualLogicBlock("GetLights", "UnityEngine/Light", ParentName = "Light Do")]
[VisualLogicBlockDescription(@"Light.GetLights()

Input parameters:
 - type (LightType)
 - layer (Int32)

Output parameters:
 - type (LightType)
 - layer (Int32)
 - result (Light[])
")]
public class LightGetLightsDo : LogicBlock
{
  public Variable typeIn;
  public Variable typeOut;
  public Variable layerIn;
  public Variable layerOut;
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
  }

  [EntryTrigger]
  public void In()
  {
    // Returns the lights of the given LightType on the given layer; for example type Point and
    // layer 0 gives the point lights on layer 0, which may be an empty array.
    result.Value = UnityEngine.Light.GetLights((UnityEngine.LightType)(typeIn.Value),(int)(layerIn.Value));
    // Inputs are copied to outputs so later blocks can reuse the same arguments without wiring
    // back to where they came from.
    typeOut.Value = typeIn.Value;
    layerOut.Value = layerIn.Value;
    ActivateTrigger();
    // The only block here that fires custom triggers as well, after the argument-free
    // ActivateTrigger call; it goes together with GetUseCustomTriggers returning true.
    ActivateCustomTriggers();
  }

  /// <summary>
  /// Opts this block into custom triggers, which In fires after the plain trigger.
  /// </summary>
  public override bool GetUseCustomTriggers()
  {
    return true;
  }
}

/// <summary>
/// Looks up a component on the Light's GameObject by System.Type; result is null when no component
/// of that type is attached, and that case still takes the normal path, not Error.
/// </summary>
[VisualLogicBlock("GetComponent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponent()

Input parameters:
 - Light Instance (Light)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[Obsolete]
public class LightGetComponentDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
  public Variable typeIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
  public Variable typeOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    // The early return keeps the component call from running on a missing or destroyed Light.
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Only the Light is checked here; typeIn goes to Unity as given.
    result.Value = LightInstance.GetComponent((System.Type)(typeIn.Value));
    typeOut.Value = typeIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Same lookup as LightGetComponentDo but by type name, for example "AudioSource"; a name that
/// matches no attached component leaves null in result.
/// </summary>
[VisualLogicBlock("GetComponent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponent()

Input parameters:
 - Light Instance (Light)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[Obsolete]
public class LightGetComponentDo1 : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "type")]
  public Variable typeIn;
  [Parameter(VariableType.Output, typeof(string), Name = "type")]
  public Variable typeOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    result.Value = LightInstance.GetComponent((System.String)(typeIn.Value));
    // typeOut echoes the input string, not a resolved Type.
    typeOut.Value = typeIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Checks the Light's own GameObject first, then its children, and returns the first match or null;
/// with this overload inactive children are skipped.
/// </summary>
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentInChildren()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[Obsolete]
public class LightGetComponentInChildrenDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // tIn and tOut carry a System.Type, so a type name string has to be resolved before it reaches
    // this block.
    result.Value = LightInstance.GetComponentInChildren((System.Type)(tIn.Value));
    tOut.Value = tIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Collects each matching component on the Light's GameObject and its active children into one
/// array, which is empty rather than null when nothing matches.
/// </summary>
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentsInChildren()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[Obsolete]
public class LightGetComponentsInChildrenDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    result.Value = LightInstance.GetComponentsInChildren((System.Type)(tIn.Value));
    tOut.Value = tIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Same as LightGetComponentsInChildrenDo with one more argument, includeInactive, which is also
/// echoed to its own output.
/// </summary>
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentsInChildren()

Input parameters:
 - Light Instance (Light)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[Obsolete]
public class LightGetComponentsInChildrenDo1 : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
  public Variable includeInactiveIn;
  [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
  public Variable includeInactiveOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // With includeInactive true, components under inactive children are gathered too; false gives
    // the same array as LightGetComponentsInChildrenDo.
    result.Value = LightInstance.GetComponentsInChildren((System.Type)(tIn.Value), (System.Boolean)(includeInactiveIn.Value));
    tOut.Value = tIn.Value;
    includeInactiveOut.Value = includeInactiveIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Walks from the Light's own GameObject up through its parents and returns the first component of
/// type tIn, or null when none is found.
/// </summary>
[VisualLogicBlock("GetComponentInParent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentInParent()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[Obsolete]
public class LightGetComponentInParentDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // A match on the Light's own GameObject is returned before any parent is searched.
    result.Value = LightInstance.GetComponentInParent((System.Type)(tIn.Value));
    tOut.Value = tIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Gathers every matching component from the Light's GameObject and all of its parents into one
/// array, skipping inactive ones with this overload.
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentsInParent()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[Obsolete]
public class LightGetComponentsInParentDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    result.Value = LightInstance.GetComponentsInParent((System.Type)(tIn.Value));
    tOut.Value = tIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Parent search with includeInactive as an extra input, echoed to includeInactiveOut next to tOut.
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponentsInParent()

Input parameters:
 - Light Instance (Light)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[Obsolete]
public class LightGetComponentsInParentDo1 : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
  public Variable tIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
  public Variable tOut;
  [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
  public Variable includeInactiveIn;
  [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
  public Variable includeInactiveOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // With includeInactive true, matches on inactive parents are included; false behaves like
    // LightGetComponentsInParentDo.
    result.Value = LightInstance.GetComponentsInParent((System.Type)(tIn.Value), (System.Boolean)(includeInactiveIn.Value));
    tOut.Value = tIn.Value;
    includeInactiveOut.Value = includeInactiveIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// Only the Light's own GameObject is searched, not children or parents; the array holds each
/// attached component of the given type.
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponents()

Input parameters:
 - Light Instance (Light)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[Obsolete]
public class LightGetComponentsDo : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
  public Variable typeIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
  public Variable typeOut;
  [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    result.Value = LightInstance.GetComponents((System.Type)(typeIn.Value));
    typeOut.Value = typeIn.Value;
    ActivateTrigger();
  }
}

/// <summary>
/// List-filling form of GetComponents: the matches go into a list that is passed in, not into a new
/// array.
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
[VisualLogicBlockDescriptionAttribute(@"Light.GetComponents()

Input parameters:
 - Light Instance (Light)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[Obsolete]
public class LightGetComponentsDo1 : LogicBlock
{
  public Variable LightIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
  public Variable typeIn;
  [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
  public Variable typeOut;
  [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
  public Variable resultsIn;
  [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
  public Variable resultsOut;
  public Variable result;

  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }

  [EntryTrigger]
  public void In()
  {
    UnityEngine.Light LightInstance  = (LightIn.Value as UnityEngine.Light);
    if (LightInstance == null)
    {
      errorMessage.Value = "Light Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The call returns nothing; Unity writes the matches into the list passed through resultsIn,
    // so resultsIn must hold a List<Component> made elsewhere, and resultsOut hands on that same
    // list object.
    LightInstance.GetComponents((System.Type)(typeIn.Value), (System.Collections.Generic.List<UnityEngine.Component>)(resultsIn.Value));
    typeOut.Value = typeIn.Value;
    resultsOut.Value = resultsIn.Value;
    // result carries the Light instance itself, not the found components, which come out only
    // through resultsOut.
    result.Value = LightInstance;
    ActivateTrigger();
  }
}



} // Obvobex.Elrivik.UnityEngineBlocks
