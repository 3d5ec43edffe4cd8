/*
 * Exposes Component and GameObject methods that a SkinnedMeshRenderer inherits as visual logic
 * blocks, with one class per Unity overload. Each block's In entry reads the renderer from
 * SkinnedMeshRendererIn and makes the Unity call with the input variables cast to the parameter
 * types. Afterwards it stores either the call's return value or, for void calls, the renderer
 * itself in result, and copies every argument input to its matching output so later blocks can
 * read it. Except for the tag comparison, a missing or wrongly typed instance sets the error
 * message and fires Error instead of calling Unity.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 /// <summary>
 /// Looks up the first component of type t on the renderer's GameObject or one of its ancestors.
 /// When nothing matches, Unity returns null, and that null goes to result through the normal
 /// trigger, not Error.
 /// </summary>
 [VisualLogicBlock("GetComponentInParent", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.GetComponentInParent()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
 [Obsolete]
public class SkinnedMeshRendererGetComponentInParentDo : LogicBlock
{
/// <summary>
/// Holds the renderer this block acts on. It is read with an as-cast, so a null value or an object
/// of another type, for example a MeshRenderer, turns into null and takes the Error path.
/// </summary>
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 /// <summary>
 /// Must hold a System.Type such as typeof(Animator). The cast in In is a reference cast, so a null
 /// type is passed on to Unity unchanged.
 /// </summary>
 [Parameter(VariableType.In, typeof(Type), Name = "t")]
 public Variable tIn;
 [Parameter(VariableType.Out, typeof(Type), Name = "t")]
 public Variable tOut;
 [Parameter(VariableType.Out, typeof(Component), Name = "result")]
 public Variable result;
 
 /// <summary>
 /// Registers the two named outputs. In fires Error by name and otherwise uses the no-argument
 /// ActivateTrigger.
 /// </summary>
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   // The message is written before Error fires, so logic wired to Error can already read it.
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// Outputs are set only after the Unity call returns, so an exception thrown here leaves tOut and
// result unchanged and fires no trigger.
result.Value = _SkinnedMeshRendererIn.GetComponentInParent((Type) tIn.Value);
tOut.Value = tIn.Value;
 ActivateTrigger();
}
}

 /// <summary>
 /// Collects every component of type t on the renderer's GameObject and its ancestors into a
 /// Component array. This overload passes no includeInactive flag, so Unity's default for that
 /// parameter applies.
 /// </summary>
 [VisualLogicBlock("GetComponentsInParent", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.GetComponentsInParent()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
 [Obsolete]
public class SkinnedMeshRendererGetComponentsInParentDo : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(Type), Name = "t")]
 public Variable tIn;
 [Parameter(VariableType.Out, typeof(Type), Name = "t")]
 public Variable tOut;
 [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
 public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// Unity returns a new array on each call. An empty array, not null, means no component matched.
result.Value = _SkinnedMeshRendererIn.GetComponentsInParent((Type) tIn.Value);
tOut.Value = tIn.Value;
 ActivateTrigger();
}
}

 /// <summary>
 /// Runs the same upward search as the block above, but forwards includeInactive, so components on
 /// inactive objects in the hierarchy are included when it is true.
 /// </summary>
 [VisualLogicBlock("GetComponentsInParent", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.GetComponentsInParent()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
 [Obsolete]
public class SkinnedMeshRendererGetComponentsInParentDo1 : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(Type), Name = "t")]
 public Variable tIn;
 [Parameter(VariableType.Out, typeof(Type), Name = "t")]
 public Variable tOut;
 [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
 public Variable includeInactiveIn;
 [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
 public Variable includeInactiveOut;
 [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
 public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// includeInactiveIn must hold a boxed bool. Unboxing null or another type throws here, before any
// output is written or any trigger fires.
result.Value = _SkinnedMeshRendererIn.GetComponentsInParent((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
tOut.Value = tIn.Value;
includeInactiveOut.Value = includeInactiveIn.Value;
 ActivateTrigger();
}
}

 /// <summary>
 /// Returns all components of the given type on the renderer's own GameObject only, without
 /// searching parents or children.
 /// </summary>
 [VisualLogicBlock("GetComponents", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.GetComponents()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
 [Obsolete]
public class SkinnedMeshRendererGetComponentsDo : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(Type), Name = "type")]
 public Variable typeIn;
 [Parameter(VariableType.Out, typeof(Type), Name = "type")]
 public Variable typeOut;
 [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
 public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
result.Value = _SkinnedMeshRendererIn.GetComponents((Type) typeIn.Value);
typeOut.Value = typeIn.Value;
 ActivateTrigger();
}
}

 /// <summary>
 /// List overload: Unity returns nothing and instead fills the List&lt;Component&gt; supplied
 /// through resultsIn, so the caller must provide that list.
 /// </summary>
 [VisualLogicBlock("GetComponents", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.GetComponents()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
 [Obsolete]
public class SkinnedMeshRendererGetComponentsDo1 : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(Type), Name = "type")]
 public Variable typeIn;
 [Parameter(VariableType.Out, typeof(Type), Name = "type")]
 public Variable typeOut;
 [Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
 public Variable resultsIn;
 [Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
 public Variable resultsOut;
/// <summary>
/// Has no Parameter attribute. The Unity call here returns void, and In stores the renderer
/// instance in this field.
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
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// A null resultsIn casts to a null list and is handed to Unity as is. A value of any other type
// makes this cast throw before typeOut or resultsOut are set.
_SkinnedMeshRendererIn.GetComponents((Type) typeIn.Value, (List<Component>) resultsIn.Value);
typeOut.Value = typeIn.Value;
// Passes on the value that was given to Unity, so blocks downstream see the list after Unity has
// filled it.
resultsOut.Value = resultsIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}

 /// <summary>
 /// Tests the GameObject's tag and branches on the outcome instead of exiting once. It registers
 /// only TRUE and FALSE, with no Error output.
 /// </summary>
 [VisualLogicBlock("CompareTag", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.CompareTag()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
 [Obsolete]
public class SkinnedMeshRendererCompareTagDo : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "tag")]
 public Variable tagIn;
 [Parameter(VariableType.Out, typeof(String), Name = "tag")]
 public Variable tagOut;
 [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
 public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("TRUE");
  RegisterOutputTrigger("FALSE");
 }
 
 [EntryTrigger]
 public void In()
 {
  // Unlike the other blocks, this uses a direct cast with no null check. An unset or wrongly typed
  // instance therefore raises an exception instead of writing errorMessage.
  var _SkinnedMeshRendererIn = (SkinnedMeshRenderer)this.SkinnedMeshRendererIn.Value;
result.Value = _SkinnedMeshRendererIn.CompareTag((String) tagIn.Value);
tagOut.Value = tagIn.Value;
// The branch reads back the bool just stored in result. For example, tag "Player" on an object
// tagged "Player" gives true and the no-argument trigger, while on an object tagged "Untagged" it
// gives false and fires FALSE.
if ((Boolean) result.Value)
{
 ActivateTrigger();
}
else
{
 ActivateTrigger("FALSE");
}
}
}

 /// <summary>
 /// Calls the method named methodName, with value as its argument, on every MonoBehaviour of the
 /// renderer's GameObject and then of each ancestor. The options argument decides whether Unity
 /// reports an error when no receiver exists.
 /// </summary>
 [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
 [Obsolete]
public class SkinnedMeshRendererSendMessageUpwardsDo : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "methodName")]
 public Variable methodNameIn;
 [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
 public Variable methodNameOut;
 [Parameter(VariableType.In, typeof(object), Name = "value")]
 public Variable valueIn;
 [Parameter(VariableType.Out, typeof(object), Name = "value")]
 public Variable valueOut;
 [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsIn;
 [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsOut;
/// <summary>
/// Has no Parameter attribute. In sets it to the renderer instance, since SendMessageUpwards
/// returns nothing.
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
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// optionsIn is unboxed to the enum, so it must hold a SendMessageOptions, and null throws before
// Unity is called. value is passed as object with no cast, so any type or null is accepted.
_SkinnedMeshRendererIn.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}

 /// <summary>
 /// Overload without options, so Unity's default of requiring a receiver applies when no method
 /// with that name is found.
 /// </summary>
 [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
 [Obsolete]
public class SkinnedMeshRendererSendMessageUpwardsDo1 : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "methodName")]
 public Variable methodNameIn;
 [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
 public Variable methodNameOut;
 [Parameter(VariableType.In, typeof(object), Name = "value")]
 public Variable valueIn;
 [Parameter(VariableType.Out, typeof(object), Name = "value")]
 public Variable valueOut;
public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// The receiving method runs during this call, before any output of this block changes.
_SkinnedMeshRendererIn.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}

 /// <summary>
 /// Sends only a method name, so the receiver is called without an argument value, and Unity's
 /// default options apply.
 /// </summary>
 [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
 [Obsolete]
public class SkinnedMeshRendererSendMessageUpwardsDo2 : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "methodName")]
 public Variable methodNameIn;
 [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
 public Variable methodNameOut;
public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
_SkinnedMeshRendererIn.SendMessageUpwards((String) methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}

 /// <summary>
 /// Sends a method name and options but no argument value. optionsIn has to hold a
 /// SendMessageOptions for the unboxing cast to succeed.
 /// </summary>
 [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
 [Obsolete]
public class SkinnedMeshRendererSendMessageUpwardsDo3 : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "methodName")]
 public Variable methodNameIn;
 [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
 public Variable methodNameOut;
 [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsIn;
 [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsOut;
public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
_SkinnedMeshRendererIn.SendMessageUpwards((String) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}

 /// <summary>
 /// Unlike the SendMessageUpwards blocks, Unity delivers this call only to the MonoBehaviours on
 /// the renderer's own GameObject, not to its ancestors.
 /// </summary>
 [VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do")]
 [VisualLogicBlockDescription(
  @"SkinnedMeshRenderer.SendMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
 [Obsolete]
public class SkinnedMeshRendererSendMessageDo : LogicBlock
{
public Variable SkinnedMeshRendererIn;
 [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
 public Variable errorMessage;
 [Parameter(VariableType.In, typeof(String), Name = "methodName")]
 public Variable methodNameIn;
 [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
 public Variable methodNameOut;
 [Parameter(VariableType.In, typeof(object), Name = "value")]
 public Variable valueIn;
 [Parameter(VariableType.Out, typeof(object), Name = "value")]
 public Variable valueOut;
 [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsIn;
 [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
 public Variable optionsOut;
public Variable result;
 
 public override void OnInitializeDefaultData()
 {
  RegisterOutputTrigger("Exit");
  RegisterOutputTrigger("Error");
 }
 
 [EntryTrigger]
 public void In()
 {
  var _SkinnedMeshRendererIn = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
  if (_SkinnedMeshRendererIn == null)
  {
   errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
   ActivateTrigger("Error");
   return;
  }
// The outputs below are copied only after SendMessage returns. If a receiver throws, the outputs
// keep their old values and no trigger fires.
_SkinnedMeshRendererIn.SendMessage((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = _SkinnedMeshRendererIn;
 ActivateTrigger();
}
}
}
