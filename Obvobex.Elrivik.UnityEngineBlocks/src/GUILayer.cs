/*
 * Exposes GUILayer methods as visual logic blocks: three overloads of BroadcastMessage plus
 * GetInstanceID. Each In trigger casts GUILayerIn to GUILayer and fires Error with a fixed message
 * when that yields null. Otherwise it calls the method, copies the inputs it used to matching
 * outputs, stores the layer or the returned id in result, and fires the unnamed trigger. The three
 * broadcast blocks differ only in which extra argument reaches Unity.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Broadcasts with an object argument, which Unity passes to each method named methodName on
    /// the layer's GameObject and its children.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer",ParentName="[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription(@"GUILayer.BroadcastMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class GUILayerBroadcastMessageDo1
        : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        /// <summary>
        /// Holds the GUILayer itself after a successful call, so later blocks can keep working on
        /// the same layer.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // The as cast combined with Unity's overloaded null comparison sends missing, wrongly
            // typed and destroyed layers all to Error.
            GUILayer guiLayer = GUILayerIn.Value as GUILayer;
            if (guiLayer == null)
            {

                errorMessage.Value = "GUILayer Instance is NULL";

                ActivateTrigger("Error");
            }
            else
            {

                // The outputs below are set only after this call returns, so if the broadcast
                // throws they keep their earlier values.
                guiLayer.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
                // Echoing the inputs lets the graph reuse the same name and argument downstream
                // without wiring back to their sources.
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;

                result.Value = guiLayer;
                ActivateTrigger();
            }
        }
    }




    /// <summary>
    /// Broadcast overload that passes only the method name, with no argument and no options.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer",ParentName="[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription(@"GUILayer.BroadcastMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class GUILayerBroadcastMessageDo2
        : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer guiLayer = GUILayerIn.Value as GUILayer;
            if (guiLayer == null)
            {

                errorMessage.Value = "GUILayer Instance is NULL";

                ActivateTrigger("Error");
            }
            else
            {

                // methodNameIn must hold a string or null, or the cast throws before anything is
                // broadcast.
                guiLayer.BroadcastMessage((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;

                result.Value = guiLayer;
                ActivateTrigger();
            }
        }
    }




    /// <summary>
    /// Overload that takes SendMessageOptions, which controls whether a message no receiver handles
    /// raises an error. optionsIn must hold a boxed SendMessageOptions for the cast at the call to
    /// succeed.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer",ParentName="[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription(@"GUILayer.BroadcastMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class GUILayerBroadcastMessageDo3
        : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer guiLayer = GUILayerIn.Value as GUILayer;
            if (guiLayer == null)
            {

                errorMessage.Value = "GUILayer Instance is NULL";

                ActivateTrigger("Error");
            }
            else
            {

                guiLayer.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The options value is copied back out unchanged, so the output matches exactly
                // what was passed to Unity.
                optionsOut.Value = optionsIn.Value;

                result.Value = guiLayer;
                ActivateTrigger();
            }
        }
    }




    /// <summary>
    /// Returns the layer's instance id as an int in result. Unlike the broadcast blocks, result
    /// here holds the id, not the layer.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUILayer",ParentName="[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription(@"GUILayer.GetInstanceID()

Input parameters:
 - GUILayer Instance (GUILayer)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class GUILayerGetInstanceIDDo
        : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer guiLayer = GUILayerIn.Value as GUILayer;
            if (guiLayer == null)
            {

                errorMessage.Value = "GUILayer Instance is NULL";

                ActivateTrigger("Error");
            }
            else
            {

                // The id is read fresh each time In fires; nothing is cached on the block.
                result.Value = guiLayer.GetInstanceID();
                ActivateTrigger();
            }
        }
    }




}
