/*
 * Wraps Unity's message-dispatch calls on a MeshFilter as visual logic blocks: one class for each
 * overload of SendMessageUpwards, SendMessage and BroadcastMessage, eleven in all. Each block
 * registers an "Exit" and an "Error" output trigger at setup and does its work in the entry method
 * In. In reads the MeshFilter from its input variable and fires Error if there is none. Otherwise
 * it passes the method name, plus any value and options, to Unity, copies each input to its
 * matching output, stores the instance in result and calls ActivateTrigger with no name. No state
 * is shared between blocks.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{
/// <summary>
/// Overload with method name, value and options. Unity calls the named method on every script of
/// the filter's game object and then on each of its ancestors.
/// </summary>
[VisualLogicBlock("SendMessageUpwards",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class MeshFilterSendMessageUpwardsDo : LogicBlock {
  /// <summary>
  /// Holds the instance the block acts on. In reads it with an as-cast, so a value of any other
  /// type is treated the same as a missing one.
  /// </summary>
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "value")]
  public Variable valueIn;
  [Parameter(VariableType.Output, typeof(object), Name = "value")]
  public Variable valueOut;
  [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsIn;
  [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsOut;
  /// <summary>
  /// Set to the same MeshFilter after the call, so the next block in a chain can keep acting on it.
  /// It is left untouched when the instance is missing.
  /// </summary>
  public Variable result;
  /// <summary>
  /// Both triggers are registered here, before In can fire either one; In fires "Error" by name.
  /// </summary>
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    // The as-cast gives null both for an empty variable and for an object that is not a
    // MeshFilter, so one check covers both cases.
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    // UnityEngine.Object overloads ==, so a MeshFilter that has been destroyed also compares equal
    // to null here and takes the Error path.
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      // Returning here skips the Unity call and leaves every output and result holding its earlier
      // value.
      return;
    }
    // The casts run inside the call. A method name that is not a string throws
    // InvalidCastException before any message is sent, while a null name is passed on to Unity. If
    // the call or a receiver throws, the output copies and the trigger below do not run.
    meshFilter.SendMessageUpwards(((string)(methodNameIn.Value)),(valueIn.Value),((SendMessageOptions)(optionsIn.Value)));
    // Outputs are written after the call returns and before the trigger fires, so blocks wired to
    // the trigger read the values that were sent. Example: methodName "Hit", value 5 and
    // DontRequireReceiver come out unchanged.
    methodNameOut.Value = methodNameIn.Value;
    valueOut.Value = valueIn.Value;
    optionsOut.Value = optionsIn.Value;
    result.Value = meshFilter;
    // Called with no name, unlike the Error path; which output this reaches is decided by
    // LogicBlock.
    ActivateTrigger();
  }
}

/// <summary>
/// Overload without options. Unity then uses its default, RequireReceiver, and logs an error when
/// no script on the object or its ancestors has the method.
/// </summary>
[VisualLogicBlock("SendMessageUpwards",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[System.Obsolete]
public class MeshFilterSendMessageUpwardsDo1 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "value")]
  public Variable valueIn;
  [Parameter(VariableType.Output, typeof(object), Name = "value")]
  public Variable valueOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    // Same combined null-and-type check as the first block, including the case of a destroyed
    // MeshFilter.
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The value is passed to Unity without a cast, so any object, or null, is accepted; only the
    // method name is cast.
    meshFilter.SendMessageUpwards(((string)(methodNameIn.Value)),(valueIn.Value));
    methodNameOut.Value = methodNameIn.Value;
    valueOut.Value = valueIn.Value;
    // The instance goes to result only after the call has returned without throwing.
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Name-only overload. The receiving method is called without an argument, and under the default
/// options Unity reports a missing receiver as an error.
/// </summary>
[VisualLogicBlock("SendMessageUpwards",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.Obsolete]
public class MeshFilterSendMessageUpwardsDo2 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The method name is not checked before the call; whatever string the variable holds goes to
    // Unity.
    meshFilter.SendMessageUpwards(((string)(methodNameIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    // Error Message is not cleared on this path, so it can still hold an earlier failure's text.
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Overload with method name and options but no value, so the receiving method gets no argument.
/// </summary>
[VisualLogicBlock("SendMessageUpwards",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class MeshFilterSendMessageUpwardsDo3 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsIn;
  [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The options follow the same unboxing rule as in the first block. With DontRequireReceiver,
    // Unity stays silent when no method matches.
    meshFilter.SendMessageUpwards(((string)(methodNameIn.Value)),((SendMessageOptions)(optionsIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    // Copied only after a successful call, so downstream blocks see the options that were actually
    // used.
    optionsOut.Value = optionsIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Same shape as the first block, but it calls SendMessage, which reaches only the scripts on the
/// filter's own game object, not its parents or children.
/// </summary>
[VisualLogicBlock("SendMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class MeshFilterSendMessageDo : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "value")]
  public Variable valueIn;
  [Parameter(VariableType.Output, typeof(object), Name = "value")]
  public Variable valueOut;
  [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsIn;
  [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    // The as-cast turns a wrong-type input into null, so it is reported with the same "NULL"
    // message as an empty input.
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Unity runs the receiving methods before this call returns, so their effects are in place by
    // the time the trigger below fires.
    meshFilter.SendMessage(((string)(methodNameIn.Value)),(valueIn.Value),((SendMessageOptions)(optionsIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    valueOut.Value = valueIn.Value;
    optionsOut.Value = optionsIn.Value;
    result.Value = meshFilter;
    // Reached only when no cast and no receiver has thrown.
    ActivateTrigger();
  }
}

/// <summary>
/// Two-argument SendMessage. Options fall back to Unity's default of requiring a receiver on the
/// filter's own game object.
/// </summary>
[VisualLogicBlock("SendMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[System.Obsolete]
public class MeshFilterSendMessageDo1 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "value")]
  public Variable valueIn;
  [Parameter(VariableType.Output, typeof(object), Name = "value")]
  public Variable valueOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Only the method name is cast; a null or non-string value is forwarded to the receiver as it
    // is.
    meshFilter.SendMessage(((string)(methodNameIn.Value)),(valueIn.Value));
    methodNameOut.Value = methodNameIn.Value;
    valueOut.Value = valueIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Name-only SendMessage, limited to the filter's own game object, with receivers called without an
/// argument.
/// </summary>
[VisualLogicBlock("SendMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.Obsolete]
public class MeshFilterSendMessageDo2 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // A method name that is not a string throws InvalidCastException here, before the outputs are
    // touched.
    meshFilter.SendMessage(((string)(methodNameIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// SendMessage with name and options but no argument, limited to the filter's own game object.
/// </summary>
[VisualLogicBlock("SendMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class MeshFilterSendMessageDo3 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsIn;
  [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // An empty options variable throws NullReferenceException while unboxing, so that failure
    // never reaches the Error trigger.
    meshFilter.SendMessage(((string)(methodNameIn.Value)),((SendMessageOptions)(optionsIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    optionsOut.Value = optionsIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Calls BroadcastMessage, which reaches the filter's game object and each of its children. Its
/// object argument is named "parameter" here instead of "value", and the fields follow that name.
/// </summary>
[VisualLogicBlock("BroadcastMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class MeshFilterBroadcastMessageDo : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
  public Variable parameterIn;
  [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
  public Variable parameterOut;
  [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsIn;
  [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
  public Variable optionsOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    // A destroyed MeshFilter fails this cast-and-compare in the same way as a missing one.
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The parameter is forwarded without a cast. The options are unboxed under the same rule as in
    // the other blocks.
    meshFilter.BroadcastMessage(((string)(methodNameIn.Value)),(parameterIn.Value),((SendMessageOptions)(optionsIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    // The output gets the same reference that was broadcast.
    parameterOut.Value = parameterIn.Value;
    optionsOut.Value = optionsIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}

/// <summary>
/// Broadcast without options. Unity's default then requires a receiver somewhere in the object or
/// its children and logs an error otherwise.
/// </summary>
[VisualLogicBlock("BroadcastMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[System.Obsolete]
public class MeshFilterBroadcastMessageDo1 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
  public Variable parameterIn;
  [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
  public Variable parameterOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Every receiving script in the hierarchy gets the same parameter object.
    meshFilter.BroadcastMessage(((string)(methodNameIn.Value)),(parameterIn.Value));
    methodNameOut.Value = methodNameIn.Value;
    parameterOut.Value = parameterIn.Value;
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
/// <summary>
/// Name-only broadcast over the object and its children, with receivers called without an argument.
/// </summary>
[VisualLogicBlock("BroadcastMessage",
              "UnityEngine/MeshFilter",
              ParentName = "[Inherited] MeshFilter Do")]
[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.Obsolete]
public class MeshFilterBroadcastMessageDo2 : LogicBlock {
  public Variable MeshFilterIn;
  [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
  public Variable errorMessage;
  [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
  public Variable methodNameIn;
  [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
  public Variable methodNameOut;
  public Variable result;
  public override void OnInitializeDefaultData() {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [EntryTrigger]
  public void In() {
    MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
    if (meshFilter == null) {
      errorMessage.Value = "MeshFilter Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // A non-string method name throws InvalidCastException here, so neither trigger fires and
    // result keeps its earlier value.
    meshFilter.BroadcastMessage(((string)(methodNameIn.Value)));
    methodNameOut.Value = methodNameIn.Value;
    // result is set only on this success path, after the broadcast has completed.
    result.Value = meshFilter;
    ActivateTrigger();
  }
}
  
}
