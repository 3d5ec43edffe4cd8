/*
 * Turns single members of UnityEngine.Terrain into visual logic blocks. Each class reads, writes
 * or calls one thing on a Terrain when its In entry trigger fires; one class instead calls the
 * static CreateTerrainGameObject. Every block registers its output triggers in
 * OnInitializeDefaultData. In then reads the input Variables, casts them to Unity types and writes
 * the results into output Variables. Instance blocks first cast TerrainIn to Terrain, and if that
 * gives null they set the error message and fire Error; on success they fire the no-argument
 * ActivateTrigger only after every output is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the particleSystem property. It has no TerrainOut, so the terrain itself is
    /// not passed on to later blocks.
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of Terrain")]
    public class TerrainparticleSystemGet : LogicBlock
    {
        /// <summary>
        /// Unlike the outputs below, this field has no ParameterAttribute. In reads it with an
        /// as-cast, so any value that is not a Terrain takes the Error path, not only null.
        /// </summary>
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers the two outputs that In can fire. The error branch names Error explicitly,
        /// while success uses the no-argument ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            // The as-cast gives null both for a missing value and for a value of another type,
            // such as a GameObject wired in by mistake.
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            // Because terrainin is typed as Terrain, this comparison uses UnityEngine.Object's
            // overloaded inequality, so a Terrain that has been destroyed also counts as null
            // here.
            var result = terrainin != null ;

            // On failure particlesystemOut keeps whatever it held from an earlier run; only
            // errorMessage is written.
            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // The output is written before the trigger fires, so blocks wired to the success
                // output read the fresh value.
                particlesystemOut.Value = terrainin.particleSystem;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Uses the same null-check pattern as the particleSystem getter, but returns the GameObject
    /// that the Terrain component is attached to.
    /// </summary>
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of Terrain")]
    public class TerraingameObjectGet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // Component.gameObject gives the owning GameObject, which lets a graph step from a
                // Terrain back to its object.
                gameobjectOut.Value = terrainin.gameObject;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Reads the tag string; like the other getters it never writes a Terrain output.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of Terrain")]
    public class TerraintagGet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // On the Error path tagOut is left unchanged from any previous run, so downstream
                // blocks should branch on the trigger rather than on the value.
                tagOut.Value = terrainin.tag;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Setter block. It writes the tag and then hands the same Terrain on through TerrainOut, so
    /// further blocks can chain on it.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Set")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of Terrain")]
    public class TerraintagSet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        /// <summary>
        /// Set only on success. It holds the same object as TerrainIn, not a copy.
        /// </summary>
        public Variable TerrainOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // The direct cast passes null through as null, but throws InvalidCastException if
                // tagIn holds a non-string. In that case neither TerrainOut nor the trigger is
                // reached.
                terrainin.tag = (string)tagIn.Value;
                // Assigned after the tag write, so downstream blocks receive the terrain already
                // carrying the new tag.
                TerrainOut.Value = terrainin;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Reads the object name as a string, with the same Error handling as the tag getter.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of Terrain")]
    public class TerrainnameGet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                nameOut.Value = terrainin.name;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Writes the name and then forwards the terrain, mirroring the tag setter step for step.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Set")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of Terrain")]
    public class TerrainnameSet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable TerrainOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // Follows the same cast rule as the tag setter: a non-string nameIn throws before
                // TerrainOut is assigned.
                terrainin.name = (string)nameIn.Value;
                TerrainOut.Value = terrainin;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Reads the HideFlags enum value of the terrain.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Terrain")]
    public class TerrainhideFlagsGet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // HideFlags is a flags enum, so the output can hold a combination such as
                // HideInHierarchy together with NotEditable.
                hideflagsOut.Value = terrainin.hideFlags;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Writes HideFlags and then forwards the terrain through TerrainOut.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Set")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Terrain")]
    public class TerrainhideFlagsSet : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable TerrainOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            var result = terrainin != null ;

            if (result == false)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
            }
            else if (result)
            {
                // Unboxing to the enum throws if hideFlagsIn is null. The assignment replaces
                // every flag rather than adding one: a terrain that had HideInHierarchy and is
                // given DontSave ends up with only DontSave.
                terrainin.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                TerrainOut.Value = terrainin;
                ActivateTrigger(); // Result == true
            }
        }
    }
        
    /// <summary>
    /// Wraps the static Terrain.CreateTerrainGameObject. No Terrain instance is read, so no Error
    /// output is registered and no error message field exists.
    /// </summary>
    [VisualLogicBlockAttribute("CreateTerrainGameObject", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.CreateTerrainGameObject()

Input parameters:
 - assignTerrain (TerrainData)

Output parameters:
 - assignTerrain (TerrainData)
 - result (GameObject)
")]
    public class TerrainCreateTerrainGameObjectDo : LogicBlock
    {
        public Variable assignTerrainIn;
        /// <summary>
        /// Carries the same TerrainData input forward unchanged for later blocks.
        /// </summary>
        public Variable assignTerrainOut;
        /// <summary>
        /// Receives the GameObject that CreateTerrainGameObject returns.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            // The cast to TerrainData passes null through unchanged, but throws
            // InvalidCastException for a value of another type, before any output is written.
            result.Value = UnityEngine.Terrain.CreateTerrainGameObject((UnityEngine.TerrainData)assignTerrainIn.Value);
            assignTerrainOut.Value = assignTerrainIn.Value;
            // The standard trigger fires first and ActivateCustomTriggers second, both after the
            // two outputs are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        /// <summary>
        /// Returns true for this block, matching the ActivateCustomTriggers call in In; no other
        /// block here overrides this or calls that method.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
        
    /// <summary>
    /// Samples the terrain height at a world position. The Terrain is checked first, and the
    /// Vector3 is passed through to worldPositionOut.
    /// </summary>
    [VisualLogicBlockAttribute("SampleHeight", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.SampleHeight()

Input parameters:
 - Terrain Instance (Terrain)
 - worldPosition (Vector3)

Output parameters:
 - worldPosition (Vector3)
 - result (Single)
")]
    public class TerrainSampleHeightDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Read by unboxing, so it must hold an actual Vector3.
        /// </summary>
        public Variable worldPositionIn;
        public Variable worldPositionOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            // Unlike the property blocks, failure here returns early instead of using an if/else
            // pair, so nothing after the error branch runs.
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing to Vector3 throws if worldPositionIn is null or holds another type.
            // SampleHeight uses the x and z of the position and returns a height relative to the
            // terrain's own position. For a terrain at y = 5 with ground 12 units above it, result
            // is 12 and the world height is 17.
            result.Value = terrainin.SampleHeight(
                (UnityEngine.Vector3)worldPositionIn.Value);
            // Copied after the call, so if the cast or the call throws, worldPositionOut is not
            // updated.
            worldPositionOut.Value = worldPositionIn.Value;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Adds one tree to the terrain. TreeInstance is a struct, so it is unboxed from instanceIn.
    /// </summary>
    [VisualLogicBlockAttribute("AddTreeInstance", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.AddTreeInstance()

Input parameters:
 - Terrain Instance (Terrain)
 - instance (TreeInstance)

Output parameters:
 - instance (TreeInstance)
")]
    public class TerrainAddTreeInstanceDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable instanceIn;
        public Variable instanceOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The unboxing cast throws for a null value or one that is not a TreeInstance. The
            // instance's position is in normalized terrain space, 0 to 1 on each axis, so (0.5, 0,
            // 0.5) places the tree at the terrain's centre.
            terrainin.AddTreeInstance(
                (UnityEngine.TreeInstance)instanceIn.Value);
            instanceOut.Value = instanceIn.Value;
            // result holds the terrain itself after the call, so later blocks can keep working
            // with it.
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Links this terrain to up to four adjacent terrains and echoes each neighbor input to its
    /// matching output.
    /// </summary>
    [VisualLogicBlockAttribute("SetNeighbors", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.SetNeighbors()

Input parameters:
 - Terrain Instance (Terrain)
 - left (Terrain)
 - top (Terrain)
 - right (Terrain)
 - bottom (Terrain)

Output parameters:
 - left (Terrain)
 - top (Terrain)
 - right (Terrain)
 - bottom (Terrain)
")]
    public class TerrainSetNeighborsDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable leftIn;
        public Variable leftOut;
        public Variable topIn;
        public Variable topOut;
        public Variable rightIn;
        public Variable rightOut;
        public Variable bottomIn;
        public Variable bottomOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Casting a null neighbor to Terrain gives null rather than throwing, so a terrain at
            // the edge can leave sides unset; a value of another type throws InvalidCastException.
            // The argument order is left, top, right, bottom, matching the SetNeighbors
            // parameters.
            terrainin.SetNeighbors(
                (UnityEngine.Terrain)leftIn.Value,
                (UnityEngine.Terrain)topIn.Value,
                (UnityEngine.Terrain)rightIn.Value,
                (UnityEngine.Terrain)bottomIn.Value);
            // The four pass-through copies run only after SetNeighbors returns, so they mirror
            // exactly what was applied.
            leftOut.Value = leftIn.Value;
            topOut.Value = topIn.Value;
            rightOut.Value = rightIn.Value;
            bottomOut.Value = bottomIn.Value;
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Reads the terrain's position as a Vector3. This is the only Do block here that declares its
    /// result type with ParameterAttribute.
    /// </summary>
    [VisualLogicBlockAttribute("GetPosition", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.GetPosition()

Input parameters:
 - Terrain Instance (Terrain)

Output parameters:
 - result (Vector3)
")]
    public class TerrainGetPositionDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Vector3), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // GetPosition returns the terrain's world position, so its y can be added to a
            // SampleHeight result to get a world-space height.
            result.Value = terrainin.GetPosition(
                );
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Calls Flush on the terrain. The description lists no output parameters, yet result is still
    /// set to the terrain.
    /// </summary>
    [VisualLogicBlockAttribute("Flush", "UnityEngine/Terrain", ParentName="Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.Flush()

Input parameters:
 - Terrain Instance (Terrain)

")]
    public class TerrainFlushDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            terrainin.Flush(
                );
            // result is set after Flush returns, so chained blocks act on the flushed terrain.
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Calls Invoke on the terrain with a method name and a delay, and echoes both inputs to
    /// outputs.
    /// </summary>
    [VisualLogicBlockAttribute("Invoke", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.Invoke()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)
 - time (Single)

Output parameters:
 - methodName (String)
 - time (Single)
")]
    public class TerrainInvokeDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Both methodName and time are declared with ParameterAttribute here, unlike the Terrain
        /// input.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;
        [ParameterAttribute(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Casting null to string gives null. Unboxing timeIn to float throws if it is null or
            // holds another numeric type such as a boxed int or double, because unboxing needs the
            // exact type.
            terrainin.Invoke(
                (string)methodNameIn.Value,
                (float)timeIn.Value);
            // The echoes run only when Invoke returns without throwing.
            methodNameOut.Value = methodNameIn.Value;
            timeOut.Value = timeIn.Value;
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Repeating variant of the Invoke block: it adds repeatRate and passes all three inputs
    /// through.
    /// </summary>
    [VisualLogicBlockAttribute("InvokeRepeating", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.InvokeRepeating()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)
 - time (Single)
 - repeatRate (Single)

Output parameters:
 - methodName (String)
 - time (Single)
 - repeatRate (Single)
")]
    public class TerrainInvokeRepeatingDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;
        [ParameterAttribute(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;
        /// <summary>
        /// Has no ParameterAttribute, unlike methodName and time, but In unboxes it as float just
        /// the same.
        /// </summary>
        public Variable repeatRateIn;
        public Variable repeatRateOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With time 2 and repeatRate 0.5, the method is first called after 2 seconds and then
            // every 0.5 seconds until cancelled. Each float unbox needs an exact float, so a boxed
            // double throws.
            terrainin.InvokeRepeating(
                (string)methodNameIn.Value,
                (float)timeIn.Value,
                (float)repeatRateIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            timeOut.Value = timeIn.Value;
            repeatRateOut.Value = repeatRateIn.Value;
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
        
    /// <summary>
    /// Cancels pending invocations on the terrain. It takes no method name, so it is not limited to
    /// one method.
    /// </summary>
    [VisualLogicBlockAttribute("CancelInvoke", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Do")]
    [VisualLogicBlockDescriptionAttribute(@"Terrain.CancelInvoke()

Input parameters:
 - Terrain Instance (Terrain)

")]
    public class TerrainCancelInvokeDo : LogicBlock
    {
        public Variable TerrainIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            var terrainin = TerrainIn.Value as UnityEngine.Terrain;
            if (terrainin == null)
            {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The parameterless CancelInvoke stops every pending Invoke and InvokeRepeating on
            // this object, including any started by the two blocks above.
            terrainin.CancelInvoke(
                );
            // As in the Flush block, result is the terrain itself, set after the call so later
            // blocks can chain on it.
            result.Value = terrainin;
            ActivateTrigger();
        }
    }
}
