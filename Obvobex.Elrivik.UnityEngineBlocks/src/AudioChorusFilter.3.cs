/*
 * Exposes the messaging methods and GetInstanceID that AudioChorusFilter inherits as visual-logic
 * blocks, one class per overload. Each In entry first resolves the filter from its input; a
 * missing, destroyed or wrongly typed value writes a fixed message and fires "Error". Otherwise
 * the messaging blocks call Unity with casts of their inputs, copy each input to its matching
 * output and store the filter in result, while the GetInstanceID block stores the id in result.
 * All outputs are written after the call, so an exception from a cast or from the call leaves
 * every output unchanged and fires no trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// SendMessage overload that takes a method name and SendMessageOptions but sends no argument
  /// value.
  /// </summary>
  [VisualLogicBlockDescription("AudioChorusFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [VisualLogicBlock("SendMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  [Obsolete]
  public class AudioChorusFilterSendMessageDo3 : LogicBlock
  {
    /// <summary>
    /// Untyped input. The `as` cast turns a value of another type into null, which then takes the
    /// error path.
    /// </summary>
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Untyped output. On success it holds the same filter instance that came in, so later blocks
    /// can keep using it.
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
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      // Comparing against UnityEngine.Object selects Unity's overloaded ==, so a destroyed filter
      // is treated like a null one.
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // SendMessage invokes the named method on every MonoBehaviour on the filter's GameObject.
        // The options cast unboxes, so a null optionsIn throws, and with RequireReceiver Unity
        // logs an error when nothing handles the name.
        audioChorusFilter.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
        // The echoed outputs carry exactly the input values. They are assigned only once the call
        // has returned.
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = audioChorusFilter;
        ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Three-argument BroadcastMessage overload: method name, one argument value and options.
  /// </summary>
  [Obsolete]
  [VisualLogicBlockDescription("AudioChorusFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  public class AudioChorusFilterBroadcastMessageDo : LogicBlock
  {
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// Declared as object, so any value or null can be sent. It is passed to Unity without a cast.
    /// </summary>
    [Parameter(VariableType.Input, typeof (object), Name = "parameter")]
    public Variable parameterIn;
    [Parameter(VariableType.Output, typeof (object), Name = "parameter")]
    public Variable parameterOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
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
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // BroadcastMessage targets the filter's GameObject and all of its children, not just the
        // components on this one object.
        audioChorusFilter.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        parameterOut.Value = parameterIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = audioChorusFilter;
        ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// BroadcastMessage with a method name and an argument but no options, so Unity's default
  /// RequireReceiver behaviour applies.
  /// </summary>
  [Obsolete]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  [VisualLogicBlockDescription("AudioChorusFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
  public class AudioChorusFilterBroadcastMessageDo1 : LogicBlock
  {
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (object), Name = "parameter")]
    public Variable parameterIn;
    [Parameter(VariableType.Output, typeof (object), Name = "parameter")]
    public Variable parameterOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // With no options supplied, a name that no script handles makes Unity log an error, and
        // the block still fires its success trigger afterward.
        audioChorusFilter.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        parameterOut.Value = parameterIn.Value;
        result.Value = audioChorusFilter;
        ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Smallest BroadcastMessage overload: only the method name is sent, with no argument and default
  /// options.
  /// </summary>
  [Obsolete]
  [VisualLogicBlockDescription("AudioChorusFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  public class AudioChorusFilterBroadcastMessageDo2 : LogicBlock
  {
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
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
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The string cast lets a null name reach Unity unchanged. The block itself does not
        // validate the name.
        audioChorusFilter.BroadcastMessage((string) methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        result.Value = audioChorusFilter;
        ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// BroadcastMessage with a method name and options but no argument value.
  /// </summary>
  [VisualLogicBlockDescription("AudioChorusFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  [Obsolete]
  public class AudioChorusFilterBroadcastMessageDo3 : LogicBlock
  {
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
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
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The options cast unboxes optionsIn, so this input must hold a SendMessageOptions value
        // for the call to run.
        audioChorusFilter.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = audioChorusFilter;
        ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Reads the filter's instance id. It echoes no inputs, and its result output carries an int
  /// instead of the filter.
  /// </summary>
  [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
  [Obsolete]
  [VisualLogicBlockDescription("AudioChorusFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
  public class AudioChorusFilterGetInstanceIDDo : LogicBlock
  {
    public Variable AudioChorusFilterIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// Typed as an int output here. In the messaging blocks, result is untyped and holds the filter
    /// itself.
    /// </summary>
    [Parameter(VariableType.Output, typeof (int), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AudioChorusFilter audioChorusFilter = AudioChorusFilterIn.Value as AudioChorusFilter;
      if (audioChorusFilter == (UnityEngine.Object) null)
      {
        errorMessage.Value = "AudioChorusFilter Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The id is boxed into result. On the error path result keeps any earlier value.
        result.Value = audioChorusFilter.GetInstanceID();
        ActivateTrigger();
      }
    }
  }
}
