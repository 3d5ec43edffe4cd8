/*
 * Wraps individual Unity engine members as visual logic blocks for a node graph. Most classes
 * expose inputs and outputs as attributed Variable fields, register named output triggers in
 * OnInitializeDefaultData, and do their work in an In method marked as the entry trigger. In casts
 * the boxed input values to their declared types, calls the Unity member or assigns a field or
 * property, writes results and echoed inputs to output Variables, then fires a trigger so the
 * graph continues. The Renderer blocks check their input for null and route to an Error trigger
 * with a message, while the SkeletonBone and Security blocks cast directly. One getter supplies
 * its value on demand through a named callback instead of an entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// SkeletonBone is a struct, so the unboxing cast in In yields a copy. The changed bone reaches
    /// later blocks only through SkeletonBoneOut, and the value held by SkeletonBoneIn keeps its
    /// old scale.
    /// </summary>
    [VisualLogicBlock("scale", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Set")]
    [VisualLogicBlockDescription("Sets scale (Vector3) field of SkeletonBone")]
    public class SkeletonBonescaleSet : LogicBlock
    {
        
        /// <summary>
        /// Must hold a boxed SkeletonBone. The cast in In has no null or type check, so any other
        /// value throws before a trigger fires.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SkeletonBone), Name = "SkeletonBone")]
        public Variable SkeletonBoneIn;
        
        /// <summary>
        /// Unboxed by a direct cast, so the stored object must be exactly a Vector3.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Vector3), Name = "scale")]
        public Variable scaleIn;
        
        [Parameter(VariableType.Output, typeof(SkeletonBone), Name = "SkeletonBone")]
        public Variable SkeletonBoneOut;
        
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registers Exit as the only named output trigger of this block.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            SkeletonBone skeletonbone = (SkeletonBone) SkeletonBoneIn.Value;
            // Example: an input bone with scale (1,1,1) and scaleIn (2,2,2) gives SkeletonBoneOut
            // a bone with scale (2,2,2), while the input variable still holds (1,1,1).
            skeletonbone.scale = (Vector3) scaleIn.Value;
            SkeletonBoneOut.Value = skeletonbone;
            // The output is written before any trigger fires, so blocks downstream of Exit read
            // the updated bone.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true pairs with the ActivateCustomTriggers call in In. The blocks that branch
        /// on TRUE/FALSE or Error neither override this nor make that call.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Has no entry trigger and registers no output triggers. The value is produced only when
    /// something reads transformmodifiedOut, through the callback named in ParameterEvents.
    /// </summary>
    [VisualLogicBlock("transformModified", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Get")]
    [VisualLogicBlockDescription("Return transformModified (Int32) field of SkeletonBone")]
    public class SkeletonBonetransformModifiedGet : LogicBlock
    {
        
        [Parameter(VariableType.Input, typeof(SkeletonBone), Name = "SkeletonBone")]
        public Variable SkeletonBoneIn;

        /// <summary>
        /// The delegate is bound by this string, so renaming transformmodifiedOutOut_onGetValue
        /// without updating the string breaks the lookup.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "transformmodifiedOutOut_onGetValue")]
        [Parameter(VariableType.Output, typeof(int), Name = "transformModified")]
        public Variable transformmodifiedOut;

        /// <summary>
        /// Reads SkeletonBoneIn at the moment of the request, so the output reflects whatever bone
        /// the input holds then rather than a value taken earlier. The input must unbox as a
        /// SkeletonBone.
        /// </summary>
        public void transformmodifiedOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((SkeletonBone) SkeletonBoneIn.Value).transformModified;
        }
    }

    /// <summary>
    /// Same copy-and-forward pattern as the scale setter, applied to the integer field.
    /// </summary>
    [VisualLogicBlock("transformModified", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Set")]
    [VisualLogicBlockDescription("Sets transformModified (Int32) field of SkeletonBone")]
    public class SkeletonBonetransformModifiedSet : LogicBlock
    {
        
        [Parameter(VariableType.Input, typeof(SkeletonBone), Name = "SkeletonBone")]
        public Variable SkeletonBoneIn;
        
        [Parameter(VariableType.Input, typeof(int), Name = "transformModified")]
        public Variable transformModifiedIn;
        
        [Parameter(VariableType.Output, typeof(SkeletonBone), Name = "SkeletonBone")]
        public Variable SkeletonBoneOut;
        
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            SkeletonBone skeletonbone = (SkeletonBone) SkeletonBoneIn.Value;
            // The input must unbox as exactly an int; a boxed long or other numeric type makes
            // this cast throw.
            skeletonbone.transformModified = (int) transformModifiedIn.Value;
            SkeletonBoneOut.Value = skeletonbone;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    #region Do

    /// <summary>
    /// One of two blocks titled LoadAndVerifyAssembly in the same menu. This one takes the
    /// authorization key and calls the two-argument overload, while the next class calls the
    /// one-argument overload.
    /// </summary>
    [VisualLogicBlock("LoadAndVerifyAssembly", "UnityEngine/Security", ParentName = "Security Do")]
    [VisualLogicBlockDescription(@"Security.LoadAndVerifyAssembly()

Input parameters:
 - assemblyData (Byte[])
 - authorizationKey (String)

Output parameters:
 - assemblyData (Byte[])
 - authorizationKey (String)
 - result (Assembly)
")]
    public class SecurityLoadAndVerifyAssemblyDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (byte[]), Name = "assemblyData")]
        public Variable assemblyDataIn;

        [Parameter(VariableType.Output, typeof (byte[]), Name = "assemblyData")]
        public Variable assemblyDataOut;

        [Parameter(VariableType.Input, typeof (string), Name = "authorizationKey")]
        public Variable authorizationKeyIn;

        [Parameter(VariableType.Output, typeof (string), Name = "authorizationKey")]
        public Variable authorizationKeyOut;

        /// <summary>
        /// Receives the Assembly returned by Security.LoadAndVerifyAssembly. It is assigned before
        /// the echoed inputs.
        /// </summary>
        [Parameter(VariableType.Output, typeof (System.Reflection.Assembly), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // If the call throws, none of the outputs below are written and no trigger fires, so
            // reaching Exit implies result was assigned.
            result.Value = Security.LoadAndVerifyAssembly((byte[]) assemblyDataIn.Value, (string) authorizationKeyIn.Value);
            // Echoes the inputs unchanged so the graph can chain them onward from this block
            // without wiring back to the original sources.
            assemblyDataOut.Value = assemblyDataIn.Value;
            authorizationKeyOut.Value = authorizationKeyIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// One-argument variant that differs from the block above only by lacking the authorizationKey
    /// input and output.
    /// </summary>
    [VisualLogicBlockDescription(@"Security.LoadAndVerifyAssembly()

Input parameters:
 - assemblyData (Byte[])

Output parameters:
 - assemblyData (Byte[])
 - result (Assembly)
")]
    [VisualLogicBlock("LoadAndVerifyAssembly", "UnityEngine/Security", ParentName = "Security Do")]
    public class SecurityLoadAndVerifyAssemblyDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (byte[]), Name = "assemblyData")]
        public Variable assemblyDataIn;

        [Parameter(VariableType.Output, typeof (byte[]), Name = "assemblyData")]
        public Variable assemblyDataOut;

        [Parameter(VariableType.Output, typeof (System.Reflection.Assembly), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = Security.LoadAndVerifyAssembly((byte[]) assemblyDataIn.Value);
            assemblyDataOut.Value = assemblyDataIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Branches on the call's Boolean result instead of using a single Exit trigger.
    /// </summary>
    [VisualLogicBlock("PrefetchSocketPolicy", "UnityEngine/Security", ParentName = "Security Do")]
    [VisualLogicBlockDescription(@"Security.PrefetchSocketPolicy()

Input parameters:
 - ip (String)
 - atPort (Int32)

Output parameters:
 - ip (String)
 - atPort (Int32)
 - result (Boolean)
")]
    public class SecurityPrefetchSocketPolicyDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (string), Name = "ip")]
        public Variable ipIn;

        [Parameter(VariableType.Output, typeof (string), Name = "ip")]
        public Variable ipOut;

        [Parameter(VariableType.Input, typeof (int), Name = "atPort")]
        public Variable atPortIn;

        [Parameter(VariableType.Output, typeof (int), Name = "atPort")]
        public Variable atPortOut;

        [Parameter(VariableType.Output, typeof (bool), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            // In fires the parameterless trigger when the result is true and names FALSE
            // explicitly otherwise.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The port input must unbox as int. The outputs are only written after the call
            // returns.
            result.Value = Security.PrefetchSocketPolicy((string) ipIn.Value, (int) atPortIn.Value);
            ipOut.Value = ipIn.Value;
            atPortOut.Value = atPortIn.Value;

            // Reads the result back from the output variable just written. For example, a false
            // return sets result to false, still echoes ip and atPort, and activates FALSE.
            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Timeout overload of the block above. The flow is identical, with an extra int input that is
    /// passed as the third argument and echoed to timeoutOut.
    /// </summary>
    [VisualLogicBlockDescription(@"Security.PrefetchSocketPolicy()

Input parameters:
 - ip (String)
 - atPort (Int32)
 - timeout (Int32)

Output parameters:
 - ip (String)
 - atPort (Int32)
 - timeout (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("PrefetchSocketPolicy", "UnityEngine/Security", ParentName = "Security Do")]
    public class SecurityPrefetchSocketPolicyDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (string), Name = "ip")]
        public Variable ipIn;

        [Parameter(VariableType.Output, typeof (string), Name = "ip")]
        public Variable ipOut;

        [Parameter(VariableType.Input, typeof (int), Name = "atPort")]
        public Variable atPortIn;

        [Parameter(VariableType.Output, typeof (int), Name = "atPort")]
        public Variable atPortOut;

        [Parameter(VariableType.Input, typeof (int), Name = "timeout")]
        public Variable timeoutIn;

        [Parameter(VariableType.Output, typeof (int), Name = "timeout")]
        public Variable timeoutOut;

        [Parameter(VariableType.Output, typeof (bool), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = Security.PrefetchSocketPolicy((string) ipIn.Value, (int) atPortIn.Value, (int) timeoutIn.Value);
            ipOut.Value = ipIn.Value;
            atPortOut.Value = atPortIn.Value;
            timeoutOut.Value = timeoutIn.Value;

            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Passes the name input to Security.GetChainOfTrustValue and exposes the returned string as
    /// result, alongside the echoed name.
    /// </summary>
    [VisualLogicBlock("GetChainOfTrustValue", "UnityEngine/Security", ParentName = "Security Do")]
    [VisualLogicBlockDescription(@"Security.GetChainOfTrustValue()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (String)
")]
    public class SecurityGetChainOfTrustValueDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (string), Name = "name")]
        public Variable nameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Output, typeof (string), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = Security.GetChainOfTrustValue((string) nameIn.Value);
            nameOut.Value = nameIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Has no parameters. Entering it calls Reproduction.CaptureScreenshot, then continues through
    /// Exit and the custom triggers.
    /// </summary>
    [VisualLogicBlockDescription(@"Reproduction.CaptureScreenshot()

")]
    [VisualLogicBlock("CaptureScreenshot", "UnityEngine/Reproduction", ParentName = "Reproduction Do")]
    public class ReproductionCaptureScreenshotDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Fully qualified because Reproduction lives in the UnityEngineInternal namespace,
            // which the using directives above do not import.
            UnityEngineInternal.Reproduction.CaptureScreenshot();

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    #endregion Do

    /// <summary>
    /// Unlike the blocks above, the Renderer blocks guard their input, so a missing value routes to
    /// an Error trigger instead of throwing.
    /// </summary>
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of Renderer")]
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/Renderer", ParentName = "Renderer Get")]
    public class RendererisPartOfStaticBatchGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Output, typeof (bool), Name = "isPartOfStaticBatch")]
        public Variable ispartofstaticbatchOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error is registered alongside Exit so the null path has its own outlet.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both when the input is empty and when it holds a
            // non-Renderer object, so both cases take the Error branch.
            var renderer = RendererIn.Value as Renderer;
            // This comparison uses UnityEngine.Object's overloaded inequality, which also treats a
            // destroyed Renderer as null.
            var isNotNull = renderer != null;
            // The two conditions are complementary, so exactly one trigger fires per entry.
            // ispartofstaticbatchOut is not written on the Error path.
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                ispartofstaticbatchOut.Value = renderer.isPartOfStaticBatch;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same guarded pattern as the other Renderer getters. Matrix4x4 is a struct, so the output
    /// holds a snapshot taken on entry and does not follow later movement of the renderer.
    /// </summary>
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of Renderer")]
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/Renderer", ParentName = "Renderer Get")]
    public class RendererworldToLocalMatrixGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Output, typeof (Matrix4x4), Name = "worldToLocalMatrix")]
        public Variable worldtolocalmatrixOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                // Reached only when the renderer passed the null check, so the property read does
                // not see a missing component.
                worldtolocalmatrixOut.Value = renderer.worldToLocalMatrix;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Counterpart of the block above, with the same null handling and snapshot behaviour, but
    /// returning the local-to-world direction.
    /// </summary>
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of Renderer")]
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/Renderer", ParentName = "Renderer Get")]
    public class RendererlocalToWorldMatrixGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Output, typeof (Matrix4x4), Name = "localToWorldMatrix")]
        public Variable localtoworldmatrixOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                localtoworldmatrixOut.Value = renderer.localToWorldMatrix;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the renderer's enabled flag at entry time. The guard routes an empty or destroyed
    /// input to Error.
    /// </summary>
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Renderer")]
    [VisualLogicBlock("enabled", "UnityEngine/Renderer", ParentName = "Renderer Get")]
    public class RendererenabledGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Output, typeof (bool), Name = "enabled")]
        public Variable enabledOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                enabledOut.Value = renderer.enabled;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Renderer is a reference type, so unlike the SkeletonBone setters this assignment changes the
    /// component itself. RendererOut forwards that same object for chaining.
    /// </summary>
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Renderer")]
    [VisualLogicBlock("enabled", "UnityEngine/Renderer", ParentName = "Renderer Set")]
    public class RendererenabledSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Input, typeof (bool), Name = "enabled")]
        public Variable enabledIn;

        [Parameter(VariableType.Output, typeof (Renderer), Name = "Renderer")]
        public Variable RendererOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                // Example: with enabledIn false, the component's enabled property becomes false,
                // RendererOut refers to that same renderer, and Exit fires. The input must unbox
                // as bool.
                renderer.enabled = (bool) enabledIn.Value;
                RendererOut.Value = renderer;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads castShadows with the same null guard and Error routing as the other Renderer getters.
    /// </summary>
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of Renderer")]
    [VisualLogicBlock("castShadows", "UnityEngine/Renderer", ParentName = "Renderer Get")]
    public class RenderercastShadowsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Output, typeof (bool), Name = "castShadows")]
        public Variable castshadowsOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                castshadowsOut.Value = renderer.castShadows;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same guarded setter pattern as the enabled setter, applied to castShadows.
    /// </summary>
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of Renderer")]
    [VisualLogicBlock("castShadows", "UnityEngine/Renderer", ParentName = "Renderer Set")]
    public class RenderercastShadowsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
        public Variable RendererIn;

        [Parameter(VariableType.Input, typeof (bool), Name = "castShadows")]
        public Variable castShadowsIn;

        [Parameter(VariableType.Output, typeof (Renderer), Name = "Renderer")]
        public Variable RendererOut;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var renderer = RendererIn.Value as Renderer;
            var isNotNull = renderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                // On the Error path nothing is assigned, so RendererOut and the renderer's
                // castShadows stay as they were.
                renderer.castShadows = (bool) castShadowsIn.Value;
                RendererOut.Value = renderer;
                ActivateTrigger();
            }
        }
    }

}
