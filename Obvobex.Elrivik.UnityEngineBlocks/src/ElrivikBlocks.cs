/*
 * Wraps Unity's Gyroscope properties and Graphics.DrawMesh overloads as visual logic blocks that a
 * graph runs through their entry triggers. Each Gyroscope block casts its input variable to a
 * Gyroscope and then writes either the property value or, for setters, the updated instance to an
 * output variable before firing the default trigger. When the input is not a Gyroscope, the block
 * stores an error message and fires "Error" instead. The Graphics getters have no triggers and
 * supply their value through a get-value handler, while the DrawMesh blocks forward their inputs
 * to one DrawMesh overload, copy every input onto an output, then fire the default and custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Reads rotationRateUnbiased into rotationrateunbiasedOut. The null check, error path and
    /// trigger order here are repeated in every Gyroscope block below, so a change to one of them
    /// usually belongs in all of them.
    /// </summary>
    [VisualLogicBlockDescription("Return rotationRateUnbiased (Vector3) property of Gyroscope")]
    [VisualLogicBlock("rotationRateUnbiased", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    public class GyroscoperotationRateUnbiasedGet : LogicBlock {
        /// <summary>
        /// Must hold a Gyroscope object for In to succeed; an empty value or any other type goes to
        /// the Error path.
        /// </summary>
        public Variable GyroscopeIn;
        public Variable rotationrateunbiasedOut;
        /// <summary>
        /// Written only on the error path, so a successful run leaves in place whatever message an
        /// earlier failed run stored.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Declares the two output triggers that In can leave through: it fires "Error" by name on
        /// failure and calls ActivateTrigger with no name on success.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as-cast yields null both when the variable is empty and when it holds some other
            // type, so a wrongly wired object takes the same "Gyroscope is NULL" path as a missing
            // one.
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                // Returning right after the Error trigger leaves the output unwritten and keeps
                // the success trigger from firing as well.
                ActivateTrigger("Error");
                return;
            }
            // The property is read once, at the moment In runs, so the output holds a snapshot; a
            // fresh reading needs another entry pulse.
            rotationrateunbiasedOut.Value = _GyroscopeIn.rotationRateUnbiased;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Same pattern as the rotationRateUnbiased block, reading the gravity vector instead.
    /// </summary>
    [VisualLogicBlockDescription("Return gravity (Vector3) property of Gyroscope")]
    [VisualLogicBlock("gravity", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    public class GyroscopegravityGet : LogicBlock {
        public Variable GyroscopeIn;
        public Variable gravityOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            gravityOut.Value = _GyroscopeIn.gravity;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Same pattern again, reading userAcceleration; as with the other Vector3 readers, the output
    /// is a value copy taken when In runs.
    /// </summary>
    [VisualLogicBlock("userAcceleration", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription("Return userAcceleration (Vector3) property of Gyroscope")]
    public class GyroscopeuserAccelerationGet : LogicBlock {
        public Variable GyroscopeIn;
        public Variable useraccelerationOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            useraccelerationOut.Value = _GyroscopeIn.userAcceleration;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads attitude, the only Quaternion-valued Gyroscope property among these blocks.
    /// </summary>
    [VisualLogicBlockDescription("Return attitude (Quaternion) property of Gyroscope")]
    [VisualLogicBlock("attitude", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    public class GyroscopeattitudeGet : LogicBlock {
        public Variable GyroscopeIn;
        public Variable attitudeOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Quaternion is a struct, so attitudeOut keeps this reading even if the device turns
            // before a later block consumes it.
            attitudeOut.Value = _GyroscopeIn.attitude;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads the enabled flag. Unlike the vector readers, its output carries a Parameter attribute
    /// that declares it as a bool.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Gyroscope")]
    public class GyroscopeenabledGet : LogicBlock {
        public Variable GyroscopeIn;
        [Parameter(VariableType.Output, typeof(bool), Name="enabled")]
        public Variable enabledOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            enabledOut.Value = _GyroscopeIn.enabled;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Sets enabled and passes the same Gyroscope on through GyroscopeOut, so further Gyroscope
    /// blocks can be chained after it without a second source variable.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/Gyroscope", ParentName="Gyroscope Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Gyroscope")]
    public class GyroscopeenabledSet : LogicBlock {
        public Variable GyroscopeIn;
        [Parameter(VariableType.Input, typeof(bool), Name="enabled")]
        public Variable enabledIn;
        public Variable GyroscopeOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            // (bool) is an unboxing cast, so enabledIn.Value must hold a boxed bool. A null throws
            // NullReferenceException and any other type throws InvalidCastException, and neither
            // reaches the Error trigger. The property is set before GyroscopeOut is written, so a
            // throw here leaves GyroscopeOut unchanged.
            _GyroscopeIn.enabled = (bool)enabledIn.Value;
            // Assigns the input instance itself rather than a new Gyroscope, and does so only
            // after the property write has succeeded.
            GyroscopeOut.Value = _GyroscopeIn;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads updateInterval as a float snapshot in the same way as the other Gyroscope getters.
    /// </summary>
    [VisualLogicBlockDescription("Return updateInterval (Single) property of Gyroscope")]
    [VisualLogicBlock("updateInterval", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    public class GyroscopeupdateIntervalGet : LogicBlock {
        public Variable GyroscopeIn;
        public Variable updateintervalOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            updateintervalOut.Value = _GyroscopeIn.updateInterval;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Sets updateInterval and forwards the same Gyroscope through GyroscopeOut, with the same
    /// error path as the enabled setter.
    /// </summary>
    [VisualLogicBlockDescription("Sets updateInterval (Single) property of Gyroscope")]
    [VisualLogicBlock("updateInterval", "UnityEngine/Gyroscope", ParentName="Gyroscope Set")]
    public class GyroscopeupdateIntervalSet : LogicBlock {
        public Variable GyroscopeIn;
        public Variable updateIntervalIn;
        public Variable GyroscopeOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Gyroscope _GyroscopeIn = GyroscopeIn.Value as Gyroscope;
            if (_GyroscopeIn == null) {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing to float needs a boxed float exactly: a boxed double 0.02 or a boxed int 1
            // throws InvalidCastException instead of converting, while a boxed 0.02f is assigned
            // as is.
            _GyroscopeIn.updateInterval = (float)updateIntervalIn.Value;
            GyroscopeOut.Value = _GyroscopeIn;
            ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Has no entry trigger and registers no output triggers; its only member is a variable whose
    /// value comes from the handler, so it is read rather than run.
    /// </summary>
    [VisualLogicBlockDescription("Return activeColorBuffer (RenderBuffer) property of Graphics")]
    [VisualLogicBlock("activeColorBuffer", "UnityEngine/Graphics", ParentName="Graphics Get")]
    public class GraphicsactiveColorBufferGet : LogicBlock {
        /// <summary>
        /// The attribute names the handler by string, so renaming activeColorBufferOut_onGetValue
        /// needs the same change here. The handler supplies the value by setting args.variableValue
        /// to Graphics.activeColorBuffer as it stands when it is called.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="activeColorBufferOut_onGetValue")]
        public Variable activeColorBuffer;    public void activeColorBufferOut_onGetValue(VariableEventArgs args) {
            args.variableValue = Graphics.activeColorBuffer;
        }
    }
    /// <summary>
    /// Same handler-backed pattern as the activeColorBuffer block, for the active depth buffer.
    /// </summary>
    [VisualLogicBlockDescription("Return activeDepthBuffer (RenderBuffer) property of Graphics")]
    [VisualLogicBlock("activeDepthBuffer", "UnityEngine/Graphics", ParentName="Graphics Get")]
    public class GraphicsactiveDepthBufferGet : LogicBlock {
        /// <summary>
        /// The handler name string must match activeDepthBufferOut_onGetValue exactly, including
        /// its "Out" suffix, which the field name lacks.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="activeDepthBufferOut_onGetValue")]
        public Variable activeDepthBuffer;    public void activeDepthBufferOut_onGetValue(VariableEventArgs args) {
            args.variableValue = Graphics.activeDepthBuffer;
        }
    }
    /// <summary>
    /// Draws through the seven-argument DrawMesh overload. The three sibling classes below share
    /// its display name and parent and differ only in how many trailing arguments they pass.
    /// </summary>
    [VisualLogicBlockDescription("Graphics.DrawMesh()\r\n\r\nInput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n - submeshIndex (Int32)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n - submeshIndex (Int32)\r\n")]
    [VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
    public class GraphicsDrawMeshDo : LogicBlock {
        public Variable meshIn;
        public Variable meshOut;
        [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(Quaternion), Name="rotation")]
        public Variable rotationIn;
        [Parameter(VariableType.Output, typeof(Quaternion), Name="rotation")]
        public Variable rotationOut;
        [Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn;
        [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut;
        public Variable layerIn;
        public Variable layerOut;
        public Variable cameraIn;
        public Variable cameraOut;
        public Variable submeshIndexIn;
        public Variable submeshIndexOut;
        /// <summary>
        /// Only "Exit" is registered. With no Error trigger, an exception from any cast or from
        /// DrawMesh propagates out of In, and no trigger fires.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // Mesh, Material and Camera are reference casts, so a null value passes through to
            // DrawMesh. Vector3, Quaternion and the two ints are unboxing casts that throw on null
            // or on any other boxed type; for example, a layer stored as a boxed long 0L throws.
            Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value, (int)submeshIndexIn.Value);
            // Outputs are written only after DrawMesh returns, and each receives its input's
            // Value, so later blocks can reuse the same arguments without rewiring to the original
            // sources.
            meshOut.Value = meshIn.Value;
            positionOut.Value = positionIn.Value;
            rotationOut.Value = rotationIn.Value;
            materialOut.Value = materialIn.Value;
            layerOut.Value = layerIn.Value;
            cameraOut.Value = cameraIn.Value;
            submeshIndexOut.Value = submeshIndexIn.Value;
            // The default trigger fires before any custom triggers, and the custom ones are used
            // only because GetUseCustomTriggers returns true.
            ActivateTrigger();
            ActivateCustomTriggers();
            return;
        }
        /// <summary>
        /// Returning true enables the custom trigger set that ActivateCustomTriggers fires after
        /// each draw; returning false would leave only the default trigger.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
    /// <summary>
    /// Six-argument variant that omits submeshIndex.
    /// </summary>
    [VisualLogicBlockDescription("Graphics.DrawMesh()\r\n\r\nInput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n")]
    [VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
    public class GraphicsDrawMeshDo1 : LogicBlock {
        public Variable meshIn;
        public Variable meshOut;
        [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(Quaternion), Name="rotation")]
        public Variable rotationIn;
        [Parameter(VariableType.Output, typeof(Quaternion), Name="rotation")]
        public Variable rotationOut;
        [Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn;
        [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut;
        public Variable layerIn;
        public Variable layerOut;
        public Variable cameraIn;
        public Variable cameraOut;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // The same cast rules apply here: the five value-typed and reference-typed inputs are
            // checked only when In runs, not when the graph is wired.
            Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value);
            meshOut.Value = meshIn.Value;
            positionOut.Value = positionIn.Value;
            rotationOut.Value = rotationIn.Value;
            materialOut.Value = materialIn.Value;
            layerOut.Value = layerIn.Value;
            cameraOut.Value = cameraIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            return;
        }
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
    /// <summary>
    /// Five-argument variant that omits both camera and submeshIndex, so neither variable exists on
    /// this block.
    /// </summary>
    [VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawMesh()\r\n\r\nInput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n")]
    public class GraphicsDrawMeshDo2 : LogicBlock {
        public Variable meshIn;
        public Variable meshOut;
        [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(Quaternion), Name="rotation")]
        public Variable rotationIn;
        [Parameter(VariableType.Output, typeof(Quaternion), Name="rotation")]
        public Variable rotationOut;
        [Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn;
        [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut;
        public Variable layerIn;
        public Variable layerOut;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // The layer is still unboxed as an int; a null or non-int layer value throws before
            // anything is drawn.
            Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value);
            meshOut.Value = meshIn.Value;
            positionOut.Value = positionIn.Value;
            rotationOut.Value = rotationIn.Value;
            materialOut.Value = materialIn.Value;
            layerOut.Value = layerIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            return;
        }
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
    /// <summary>
    /// Eight-argument variant that adds a MaterialPropertyBlock after submeshIndex, mirrored to
    /// propertiesOut in the same way as the other inputs.
    /// </summary>
    [VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawMesh()\r\n\r\nInput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n - submeshIndex (Int32)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - material (Material)\r\n - layer (Int32)\r\n - camera (Camera)\r\n - submeshIndex (Int32)\r\n - properties (MaterialPropertyBlock)\r\n")]
    public class GraphicsDrawMeshDo3 : LogicBlock {
        public Variable meshIn;
        public Variable meshOut;
        [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(Quaternion), Name="rotation")]
        public Variable rotationIn;
        [Parameter(VariableType.Output, typeof(Quaternion), Name="rotation")]
        public Variable rotationOut;
        [Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn;
        [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut;
        public Variable layerIn;
        public Variable layerOut;
        public Variable cameraIn;
        public Variable cameraOut;
        public Variable submeshIndexIn;
        public Variable submeshIndexOut;
        [Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name="properties")]
        public Variable propertiesIn;
        [Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name="properties")]
        public Variable propertiesOut;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // MaterialPropertyBlock is a class, so a null properties value passes its cast and
            // reaches DrawMesh unchanged, as do null mesh, material and camera values.
            Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value, (int)submeshIndexIn.Value, (MaterialPropertyBlock)propertiesIn.Value);
            meshOut.Value = meshIn.Value;
            positionOut.Value = positionIn.Value;
            rotationOut.Value = rotationIn.Value;
            materialOut.Value = materialIn.Value;
            layerOut.Value = layerIn.Value;
            cameraOut.Value = cameraIn.Value;
            submeshIndexOut.Value = submeshIndexIn.Value;
            // Set last among the outputs. If an earlier output write throws, propertiesOut keeps
            // its previous value and no trigger fires.
            propertiesOut.Value = propertiesIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            return;
        }
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
