/*
 * Wraps members of a Unity LODGroup as visual logic blocks, one class per property read, property
 * write or method call, each derived from LogicBlock. Every class follows the same path:
 * OnInitializeDefaultData registers the Exit and Error triggers. The In entry method then casts
 * the LODGroupIn value to LODGroup and, if the result is null, writes errorMessage and fires
 * Error. Otherwise it reads, writes or calls the member and fills its outputs before the
 * no-argument ActivateTrigger call. Setter and method blocks also hand the same LODGroup instance
 * onward, and method blocks echo their inputs to matching outputs.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    /// <summary>
    /// Reads the particleSystem property that LODGroup inherits from Component and writes it to
    /// particlesystemOut.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of LODGroup")]
    public class LODGroupparticleSystemGet : LogicBlock
    {
        /// <summary>
        /// Holds the LODGroup to read; the as cast in In treats any value that is not a LODGroup
        /// the same as null.
        /// </summary>
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;

        /// <summary>
        /// This block writes this only on the failure path and does not clear it on success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers both trigger names this block uses: In fires Error by name on failure and
        /// makes a no-argument ActivateTrigger call on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          // The as cast yields null instead of throwing when the value is missing or of another
          // type, so both cases reach the Error branch.
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          // The bool cast and the comparison with true reduce to a plain null test; Unity's
          // overloaded == also reports a destroyed LODGroup as null here.
          if ((bool)(localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          // This block writes the output only after the null check passes, so a failed run does
          // not touch particlesystemOut.
          particlesystemOut.Value = localLODGroup.particleSystem;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Same flow as the particleSystem getter, returning the GameObject the LODGroup is attached
    /// to.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of LODGroup")]
    [Obsolete]
    public class LODGroupgameObjectGet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          gameobjectOut.Value = localLODGroup.gameObject;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Reads the tag string of the LODGroup's GameObject into tagOut, with the same null check and
    /// triggers as the other getters.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of LODGroup")]
    public class LODGrouptagGet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          tagOut.Value = localLODGroup.tag;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Writes a new tag, then passes the same LODGroup instance on through LODGroupOut so later
    /// blocks can keep working on it.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of LODGroup")]
    [Obsolete]
    public class LODGrouptagSet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.In, typeof(String), Name="tag")]
        public Variable tagIn;

        /// <summary>
        /// Receives the very LODGroup that was modified, and is not written when the input is null.
        /// </summary>
        public Variable LODGroupOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          // The cast throws InvalidCastException if tagIn holds a non-string value; a null value
          // passes the cast and goes to the tag setter as is.
          localLODGroup.tag = (String)tagIn.Value;
          LODGroupOut.Value = localLODGroup;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Reads the object name into nameOut, following the same flow as the other getters.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return name (String) property of LODGroup")]
    public class LODGroupnameGet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="name")]
        public Variable nameOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          nameOut.Value = localLODGroup.name;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Renames the LODGroup's object and forwards the instance through LODGroupOut.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of LODGroup")]
    public class LODGroupnameSet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.In, typeof(String), Name="name")]
        public Variable nameIn;

        public Variable LODGroupOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          // As with the tag setter, a value of another type makes this cast throw after the null
          // check has already passed, so LODGroupOut is not written.
          localLODGroup.name = (String)nameIn.Value;
          LODGroupOut.Value = localLODGroup;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Reads the hideFlags bit mask into hideflagsOut.
    /// </summary>
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    public class LODGrouphideFlagsGet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          hideflagsOut.Value = localLODGroup.hideFlags;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Writes hideFlags from hideFlagsIn and forwards the instance through LODGroupOut.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LODGroup")]
    [Obsolete]
    public class LODGrouphideFlagsSet : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;

        public Variable LODGroupOut;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if ((localLODGroup == null) == true) {
            errorMessage.Value = "LODGroup is NULL";
            ActivateTrigger("Error");
            return;
          }
          // This is an unboxing cast: it throws unless hideFlagsIn holds a boxed HideFlags or a
          // boxed value of the enum's exact underlying integer type.
          localLODGroup.hideFlags = (HideFlags)hideFlagsIn.Value;
          LODGroupOut.Value = localLODGroup;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls RecalculateBounds on the group and hands the instance on through result; it takes no
    /// other input.
    /// </summary>
    [VisualLogicBlock("RecalculateBounds", "UnityEngine/LODGroup", ParentName="LODGroup Do")]
    [VisualLogicBlockDescription("LODGroup.RecalculateBounds()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n\r\n")]
    public class LODGroupRecalculateBoundsDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Carries the LODGroup itself onward, not a value computed by the call.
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
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          // Method blocks use the message "LODGroup Instance is NULL", unlike the property blocks
          // above, so anything that matches on the text must allow both forms.
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          localLODGroup.RecalculateBounds();
          result.Value = localLODGroup;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Passes an array of LOD entries to SetLODS, then echoes the same array reference through
    /// scriptingLODsOut and the instance through result.
    /// </summary>
    [VisualLogicBlock("SetLODS", "UnityEngine/LODGroup", ParentName="LODGroup Do")]
    [VisualLogicBlockDescription("LODGroup.SetLODS()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - scriptingLODs (LOD[])\r\n\r\nOutput parameters:\r\n - scriptingLODs (LOD[])\r\n")]
    public class LODGroupSetLODSDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        
        /// <summary>
        /// Must hold a LOD[]; the cast in In throws for a value of any other type.
        /// </summary>
        public Variable scriptingLODsIn;

        public Variable scriptingLODsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          // A null value passes the LOD[] cast and reaches SetLODS unchanged; any non-LOD[] value
          // throws before SetLODS runs, and no output is written.
          localLODGroup.SetLODS((LOD[])scriptingLODsIn.Value);
          // The same array object goes to the output, so later changes to its elements show
          // through both variables.
          scriptingLODsOut.Value = scriptingLODsIn.Value;
          result.Value = localLODGroup;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Forces the group to the LOD level given by indexIn, then echoes that index through indexOut
    /// and the instance through result.
    /// </summary>
    [VisualLogicBlock("ForceLOD", "UnityEngine/LODGroup", ParentName="LODGroup Do")]
    [VisualLogicBlockDescription("LODGroup.ForceLOD()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
    public class LODGroupForceLODDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Int32), Name="index")]
        public Variable indexIn;

        [Parameter(VariableType.Out, typeof(Int32), Name="index")]
        public Variable indexOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          // The unboxing cast needs a boxed Int32 exactly: a boxed 2 succeeds, while a boxed 2L or
          // 2.0f throws before ForceLOD runs.
          localLODGroup.ForceLOD((Int32)indexIn.Value);
          // Copies the boxed input as it was, so indexOut equals what was passed in.
          indexOut.Value = indexIn.Value;
          result.Value = localLODGroup;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Looks up a component of the given Type on the same GameObject and writes it to result, typed
    /// as Component.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
    [VisualLogicBlockDescription("LODGroup.GetComponent()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class LODGroupGetComponentDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut;

        /// <summary>
        /// Here result is the component found, not the LODGroup as in the methods above.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          // The component is looked up before typeIn is echoed; a non-Type value in typeIn throws
          // at the cast and leaves both outputs unwritten.
          result.Value = localLODGroup.GetComponent((Type)typeIn.Value);
          typeOut.Value = typeIn.Value;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Uses the string overload of GetComponent, which looks the component up by a type name, and
    /// echoes that name through typeOut.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
    [VisualLogicBlockDescription("LODGroup.GetComponent()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class LODGroupGetComponentDo1 : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(String), Name="type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(String), Name="type")]
        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          // The cast throws for a non-string value; the string goes to the lookup unchanged.
          result.Value = localLODGroup.GetComponent((String)typeIn.Value);
          typeOut.Value = typeIn.Value;
          ActivateTrigger();
        }
    }

    /// <summary>
    /// Searches this GameObject and its children for a component of type t, and echoes t through
    /// tOut.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
    [Obsolete]
    [VisualLogicBlockDescription("LODGroup.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class LODGroupGetComponentInChildrenDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          result.Value = localLODGroup.GetComponentInChildren((Type)tIn.Value);
          tOut.Value = tIn.Value;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Returns the matching components of this GameObject and its children as a Component array,
    /// using the one-argument overload.
    /// </summary>
    [VisualLogicBlockDescription("LODGroup.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupGetComponentsInChildrenDo : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          result.Value = localLODGroup.GetComponentsInChildren((Type)tIn.Value);
          tOut.Value = tIn.Value;
          ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same as the previous block, but also passes includeInactive so the caller can control
    /// whether inactive children are searched.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
    [Obsolete]
    [VisualLogicBlockDescription("LODGroup.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class LODGroupGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable LODGroupIn;

        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;

        [Parameter(VariableType.In, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
          LODGroup localLODGroup = LODGroupIn.Value as LODGroup;
          if (localLODGroup == null) {
            errorMessage.Value = "LODGroup Instance is NULL";
            ActivateTrigger("Error");
            return;
          }
          // Both casts run in argument order after the null check; a value of the wrong type in
          // either input throws, and then no output is written.
          result.Value = localLODGroup.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
          tOut.Value = tIn.Value;
          // Echoes the flag as given, alongside t, for later blocks to reuse.
          includeInactiveOut.Value = includeInactiveIn.Value;
          ActivateTrigger();
        }
    }
}
