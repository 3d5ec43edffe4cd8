/*
 * Exposes properties of a UnityEngine.SkinnedMeshRenderer as visual logic blocks, with one class
 * per property read or write. Each block registers an "Exit" and an "Error" output trigger. When
 * its entry trigger In runs, it casts the incoming variable to SkinnedMeshRenderer. If that fails,
 * it writes a message and fires Error; if it succeeds, it either reads the property into an output
 * variable or assigns the property from an input variable. Setter blocks also copy the renderer
 * into an output variable so the same object can feed the next block, and no block shares state
 * with another.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Writes receiveShadows on the incoming renderer. ParentName puts this block in the "Set"
    /// group, while the getter blocks in this file use the matching "Get" string.
    /// </summary>
    [VisualLogicBlock("receiveShadows", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererreceiveShadowsSet : LogicBlock
    {
        /// <summary>
        /// Untyped input holding the renderer to change. In tests it with an as-cast, so any value
        /// that is not a SkinnedMeshRenderer is treated the same as a missing one.
        /// </summary>
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Boxed boolean to assign. In unboxes it with (bool), so a null or non-bool value throws
        /// there instead of reaching the Error trigger.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(Boolean), Name = "receiveShadows")]
        public Variable receiveShadowsIn;

        /// <summary>
        /// Receives the same renderer reference after a successful write, so later blocks can keep
        /// working on it. It is left untouched when Error fires.
        /// </summary>
        public Variable SkinnedMeshRendererOut;

        /// <summary>
        /// Written only on failure. A successful run does not clear it, so it may still hold the
        /// text from an earlier failed call.
        /// </summary>
        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Both trigger names must match the strings used in In: it passes "Error" by name and uses
        /// the parameterless ActivateTrigger overload on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for a null value or for any other type. Because the
            // comparison is typed as SkinnedMeshRenderer, it uses Unity's overloaded inequality,
            // so a destroyed renderer also counts as null. Example: a MeshRenderer wired in here
            // takes the Error path with the message below.
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                // The message is stored before Error fires, so a block connected to that trigger
                // can already read it.
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).receiveShadows = (bool)receiveShadowsIn.Value;

                // Reached only after the assignment succeeds. If the unboxing above throws,
                // neither this output nor the success trigger is reached.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads material from the renderer into materialOut. In Unity, reading material gives the
    /// renderer its own instance of the material, so running this block can leave the renderer
    /// using a per-renderer copy instead of the shared asset.
    /// </summary>
    [VisualLogicBlockDescription("Return material (Material) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("material", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderermaterialGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Holds the Material read by In. It is written only on success, so after an Error it keeps
        /// whatever an earlier call stored.
        /// </summary>
        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same test as the setter blocks: a null, destroyed or differently typed value fails
            // it.
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // The output is filled before the success trigger fires, so blocks reached through
                // that trigger see the new value.
                materialOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).material;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Assigns materialIn to the renderer's material and then passes the renderer on through
    /// SkinnedMeshRendererOut.
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRenderermaterialSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Reference-type input. A null value casts without error and is assigned as null, while a
        /// value of any other type makes the cast throw.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).material = (UnityEngine.Material)materialIn.Value;

                // Written after the assignment, so downstream blocks receive a renderer that
                // already carries the new material.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads sharedMaterial, which is the material asset itself rather than a per-renderer
    /// instance. Changes made to the returned object therefore show on every renderer that uses
    /// that asset.
    /// </summary>
    [VisualLogicBlock("sharedMaterial", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRenderersharedMaterialGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Material), Name = "sharedMaterial")]
        public Variable sharedmaterialOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Fails for null, destroyed or wrongly typed input; in that case sharedmaterialOut
            // keeps its previous value.
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // No instance is created here, unlike the material getter, so the identity of the
                // output matches the asset.
                sharedmaterialOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterial;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Assigns the given asset as the renderer's first material without creating a per-renderer
    /// instance, then forwards the renderer.
    /// </summary>
    [VisualLogicBlock("sharedMaterial", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (Material) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRenderersharedMaterialSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// A null value passes the reference cast and is assigned as null; a non-Material value
        /// throws.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(UnityEngine.Material), Name = "sharedMaterial")]
        public Variable sharedMaterialIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;

                // Set only after the sharedMaterial write, keeping the chain order: change the
                // renderer, forward the renderer, fire the trigger.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads the sharedMaterials array. Unity returns a new array, so replacing an element of
    /// sharedmaterialsOut does not change the renderer until a whole array is written back, for
    /// example by the matching setter block.
    /// </summary>
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("sharedMaterials", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderersharedMaterialsGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
        public Variable sharedmaterialsOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // The array reference is stored as is; later edits to it by other blocks do not
                // reach the renderer by themselves.
                sharedmaterialsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterials;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Replaces every shared material slot at once with the supplied array, then forwards the
    /// renderer.
    /// </summary>
    [VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("sharedMaterials", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    public class SkinnedMeshRenderersharedMaterialsSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Must hold a Material array. A single Material makes the cast throw, and a null value
        /// passes the cast unchanged.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
        public Variable sharedMaterialsIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;

                // Forwarding happens after the whole array is assigned, so the next block sees all
                // slots updated together.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads materials. In Unity this instantiates each material of the renderer and returns the
    /// instances in a new array, so the elements are different objects from those returned by the
    /// sharedMaterials getter.
    /// </summary>
    [VisualLogicBlockDescription("Return materials (Material[]) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("materials", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderermaterialsGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Material[]), Name = "materials")]
        public Variable materialsOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // Each call stores a fresh array, so holding onto an older output does not track
                // later changes on the renderer.
                materialsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).materials;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Assigns the whole materials array of the renderer and then forwards the renderer, following
    /// the same order as the other setter blocks.
    /// </summary>
    [VisualLogicBlockDescription("Sets materials (Material[]) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("materials", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    public class SkinnedMeshRenderermaterialsSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Cast to Material[] in In. A null value goes through unchanged; a value of any other type
        /// throws before the renderer is touched.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(UnityEngine.Material[]), Name = "materials")]
        public Variable materialsIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).materials = (UnityEngine.Material[])materialsIn.Value;

                // Only reached when the materials assignment did not throw.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads bounds, the renderer's axis-aligned box in world space, as a Bounds struct.
    /// </summary>
    [VisualLogicBlockDescription("Return bounds (Bounds) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("bounds", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRendererboundsGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Receives a copy of the Bounds struct, so the stored value does not follow later movement
        /// of the renderer.
        /// </summary>
        public Variable boundsOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // A snapshot taken when In runs; the block has to fire again to get updated
                // bounds.
                boundsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).bounds;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads lightmapIndex, the int index of the lightmap the renderer uses.
    /// </summary>
    [VisualLogicBlock("lightmapIndex", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapIndexGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(System.Int32), Name = "lightmapIndex")]
        public Variable lightmapindexOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // The int is boxed into the output, so a block that reads it must unbox it as int
                // and not as another numeric type.
                lightmapindexOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).lightmapIndex;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Writes lightmapIndex on the renderer and forwards the renderer through
    /// SkinnedMeshRendererOut.
    /// </summary>
    [VisualLogicBlock("lightmapIndex", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapIndexSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Unboxed with (int), which requires the value to be exactly an Int32. Example: a boxed 3
        /// works, but a boxed 3L or 3.0f throws InvalidCastException before the renderer is
        /// changed.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(System.Int32), Name = "lightmapIndex")]
        public Variable lightmapIndexIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).lightmapIndex = (int)lightmapIndexIn.Value;

                // Skipped whenever the int unboxing above throws, so a failed write never forwards
                // the renderer.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads lightmapTilingOffset, a Vector4 that is copied into the output.
    /// </summary>
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapTilingOffsetGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmaptilingoffsetOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // The struct is copied at read time; later changes to the renderer's value need
                // another firing of In.
                lightmaptilingoffsetOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).lightmapTilingOffset;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Writes lightmapTilingOffset from a boxed Vector4 and then forwards the renderer.
    /// </summary>
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    public class SkinnedMeshRendererlightmapTilingOffsetSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        /// <summary>
        /// Must hold a boxed Vector4. A Vector3, a Vector2 or null makes the unboxing cast throw
        /// instead of firing Error.
        /// </summary>
        [Parameter(VariableType.INPUT, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmapTilingOffsetIn;

        public Variable SkinnedMeshRendererOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;

                // Set after the write, so the forwarded renderer already carries the new tiling
                // and offset.
                SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reports isVisible, which Unity keeps true while some camera is rendering the renderer.
    /// </summary>
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("isVisible", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRendererisVisibleGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(System.Boolean), Name = "isVisible")]
        public Variable isvisibleOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // A snapshot at the moment In runs; the stored bool does not update when
                // visibility changes later.
                isvisibleOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).isVisible;
                ActivateTrigger();
                return;
            }
        }
    }
    /// <summary>
    /// Reads useLightProbes as a bool into uselightprobesOut, following the same check-then-read
    /// order as the other getter blocks.
    /// </summary>
    [VisualLogicBlock("useLightProbes", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendereruseLightProbesGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;

        [Parameter(VariableType.OUTPUT, typeof(System.Boolean), Name = "useLightProbes")]
        public Variable uselightprobesOut;

        [Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool c = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer != null);
            if (!c)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (c)
            {
                // Filled before the success trigger, so the next block sees the current flag, and
                // left untouched when Error fires.
                uselightprobesOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).useLightProbes;
                ActivateTrigger();
                return;
            }
        }
    }
}
