/*
 * Exposes single properties of a Unity MeshRenderer as visual logic blocks, with one class per
 * property read and one per property write. Every block runs the same path from its entry trigger
 * In: it casts the value of MeshRendererIn to MeshRenderer, and when that gives null it writes a
 * fixed message to errorMessage and fires the "Error" trigger; otherwise it reads or assigns one
 * property and calls the parameterless ActivateTrigger. Get blocks put the property value into an
 * output variable. Set blocks take the new value from an input variable, assign it, and then pass
 * the same renderer on through MeshRendererOut so that blocks can be chained. The blocks keep no
 * state beyond their Variable fields, and each one registers its "Exit" and "Error" triggers in
 * OnInitializeDefaultData.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// The attribute strings give the property name and the "UnityEngine/MeshRenderer" path used by
	/// every block here. Get blocks name "[Inherited] MeshRenderer Get" as their parent, and Set
	/// blocks name "[Inherited] MeshRenderer Set".
	/// </summary>
	[VisualLogicBlockDescription("Return material (Material) property of MeshRenderer")]
        [VisualLogicBlock("material", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRenderermaterialGet : LogicBlock
        {
            /// <summary>
            /// Holds the renderer to read from. In accepts it only when the value really is a
            /// MeshRenderer. An empty value, or a value of any other type, takes the Error path.
            /// </summary>
            public Variable MeshRendererIn;
            /// <summary>
            /// Written only on the success path. If a run fails, it keeps whatever value it held
            /// before.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Material) ,Name = "material")]
            public Variable materialOut;
            /// <summary>
            /// Filled only on the error path, always with the same fixed text. A successful run
            /// does not clear it, so an earlier message can still be there.
            /// </summary>
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            /// <summary>
            /// Registers both named output triggers. In fires "Error" by that exact string, so the
            /// two spellings have to stay in step.
            /// </summary>
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                // The as cast gives null both for an empty input and for a value of another type.
                // Because trgtObj is typed as MeshRenderer, the != test below uses Unity's object
                // comparison, so a destroyed renderer also counts as null.
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    // The message is written before ActivateTrigger("Error") is called. The return
                    // that follows keeps the property access from running on a null renderer.
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // In Unity, reading material gives this renderer its own instance of a
                     // material that other renderers share. Edits made through this output then
                     // affect only this renderer. Reading sharedMaterial avoids that copy.
                     materialOut.Value = trgtObj.material;
                     // Success path, reached only after the renderer passed the null test and the
                     // property was read.
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for the material property. It pairs with the Get block above through the same
    /// property name and category path.
    /// </summary>
    [VisualLogicBlockDescription("Sets material (Material) property of MeshRenderer")]
        [VisualLogicBlock("material", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRenderermaterialSet : LogicBlock
        {
            /// <summary>
            /// The renderer to change. On success the same instance is also echoed to
            /// MeshRendererOut.
            /// </summary>
            public Variable MeshRendererIn;
            /// <summary>
            /// Expected to hold a Material. Any other kind of value ends up as null when In runs.
            /// </summary>
            [Parameter(VariableType.Input , typeof(UnityEngine.Material) ,Name = "material")]
            public Variable materialIn;
            /// <summary>
            /// Set only on success, to the same renderer object that was read from MeshRendererIn,
            /// never to a copy of it.
            /// </summary>
            public Variable MeshRendererOut;
            /// <summary>
            /// Same rule as in every block here: it is written only when the renderer input is
            /// missing or has the wrong type.
            /// </summary>
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            /// <summary>
            /// Registers the same two triggers as the Get blocks. Set blocks use them in the same
            /// way.
            /// </summary>
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                // The same null and type test as the Get blocks. It runs before the new value is
                // read, so a bad renderer input never touches materialIn.
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // The as cast turns a value that is not a Material into null, and that null is
                    // then assigned as the material. No error trigger fires in that case.
                    trgtObj.material = materialIn.Value as UnityEngine.Material;
                        // Written after the assignment, so it already carries the new material.
                        MeshRendererOut.Value = trgtObj;
                     // Fires only after both the assignment and the output write have completed.
                     ActivateTrigger();
                }
            }
        }
    
/// <summary>
/// Read block for sharedMaterial. Unlike the material block, reading it does not create a
/// per-renderer copy.
/// </summary>
[VisualLogicBlockDescription("Return sharedMaterial (Material) property of MeshRenderer")]
        [VisualLogicBlock("sharedMaterial", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRenderersharedMaterialGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Receives the material asset itself, which other renderers may also use.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Material) ,Name = "sharedMaterial")]
            public Variable sharedmaterialOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Changes made to this material through the output reach every renderer that
                     // shares it, not just this one.
                     sharedmaterialOut.Value = trgtObj.sharedMaterial;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for sharedMaterial. It follows the same null test and chaining as the material
    /// setter.
    /// </summary>
    [VisualLogicBlockDescription("Sets sharedMaterial (Material) property of MeshRenderer")]
        [VisualLogicBlock("sharedMaterial", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRenderersharedMaterialSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Expected to hold a Material. Any other kind of value becomes null when it is
            /// assigned.
            /// </summary>
            [Parameter(VariableType.Input , typeof(UnityEngine.Material) ,Name = "sharedMaterial")]
            public Variable sharedMaterialIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // Assigns the shared slot directly. No per-renderer instance is created, and a
                    // value that is not a Material is stored as null.
                    trgtObj.sharedMaterial = sharedMaterialIn.Value as UnityEngine.Material;
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Read block for the whole sharedMaterials array, one entry per material slot of the renderer.
    /// </summary>
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of MeshRenderer")]
        [VisualLogicBlock("sharedMaterials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRenderersharedMaterialsGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Typed as an array of Material, so it carries every slot at once rather than a single
            /// material.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Material[]) ,Name = "sharedMaterials")]
            public Variable sharedmaterialsOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // In Unity, each read returns a new array. Writing into its elements does not
                     // change the renderer until the array is assigned back, for example through
                     // the sharedMaterials Set block.
                     sharedmaterialsOut.Value = trgtObj.sharedMaterials;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block that replaces every shared material slot in one assignment.
    /// </summary>
    [VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of MeshRenderer")]
        [VisualLogicBlock("sharedMaterials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRenderersharedMaterialsSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Must hold a Material[] itself. A list or another collection of materials fails the
            /// as cast.
            /// </summary>
            [Parameter(VariableType.Input , typeof(UnityEngine.Material[]) ,Name = "sharedMaterials")]
            public Variable sharedMaterialsIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // Replaces the whole array at once. An input of any other type, such as a List
                    // of materials, becomes null through the as cast and is assigned as null.
                    trgtObj.sharedMaterials = sharedMaterialsIn.Value as UnityEngine.Material[];
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Read block for materials, the per-renderer counterpart of sharedMaterials.
    /// </summary>
    [VisualLogicBlockDescription("Return materials (Material[]) property of MeshRenderer")]
        [VisualLogicBlock("materials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRenderermaterialsGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Receives an array of the renderer's own material instances.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Material[]) ,Name = "materials")]
            public Variable materialsOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Reading materials returns a fresh array, and Unity gives this renderer its
                     // own instance of each shared material. Every read can therefore create new
                     // material objects.
                     materialsOut.Value = trgtObj.materials;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for the materials array. It uses the same cast, chaining and trigger order as
    /// the other setters.
    /// </summary>
    [VisualLogicBlockDescription("Sets materials (Material[]) property of MeshRenderer")]
        [VisualLogicBlock("materials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRenderermaterialsSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Needs an actual Material[]. Any other value becomes null when it is assigned in In.
            /// </summary>
            [Parameter(VariableType.Input , typeof(UnityEngine.Material[]) ,Name = "materials")]
            public Variable materialsIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // The whole array is assigned at once, so the renderer's slots follow the
                    // length of the new array.
                    trgtObj.materials = materialsIn.Value as UnityEngine.Material[];
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Read block for bounds.
    /// </summary>
    [VisualLogicBlockDescription("Return bounds (Bounds) property of MeshRenderer")]
        [VisualLogicBlock("bounds", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendererboundsGet : LogicBlock
        {
            /// <summary>
            /// Same input contract as every block here: an actual MeshRenderer, or the Error path
            /// runs.
            /// </summary>
            public Variable MeshRendererIn;
            /// <summary>
            /// Receives the renderer's world-space bounding box as a Bounds value.
            /// </summary>
            public Variable boundsOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                // Bounds is read only after this test, so a null renderer never reaches the
                // property access.
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Bounds is a struct, so the output holds a copy. Moving the object
                     // afterwards does not update it; the block has to run again.
                     boundsOut.Value = trgtObj.bounds;
                     ActivateTrigger();
                }
            }
        }
    
/// <summary>
/// Read block for the integer lightmapIndex.
/// </summary>
[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of MeshRenderer")]
        [VisualLogicBlock("lightmapIndex", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendererlightmapIndexGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Declared as System.Int32, matching the type of the property.
            /// </summary>
            [Parameter(VariableType.Output , typeof(System.Int32) ,Name = "lightmapIndex")]
            public Variable lightmapindexOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Copies the current integer index. Later changes on the renderer do not show
                     // up in this output until the block runs again.
                     lightmapindexOut.Value = trgtObj.lightmapIndex;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for lightmapIndex.
    /// </summary>
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of MeshRenderer")]
        [VisualLogicBlock("lightmapIndex", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRendererlightmapIndexSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Declared as Int32. In unboxes it with an explicit cast rather than an as test.
            /// </summary>
            [Parameter(VariableType.Input , typeof(System.Int32) ,Name = "lightmapIndex")]
            public Variable lightmapIndexIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // Unlike the as casts above, this explicit cast does not turn a mismatched
                    // value into null. An empty or unconvertible value throws an exception instead
                    // of reaching the Error trigger.
                    trgtObj.lightmapIndex = (int) lightmapIndexIn.Value;
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
/// <summary>
/// Read block for lightmapTilingOffset, which holds four components.
/// </summary>
[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of MeshRenderer")]
        [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendererlightmapTilingOffsetGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Typed as Vector4, so all four components travel together in one value.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Vector4) ,Name = "lightmapTilingOffset")]
            public Variable lightmaptilingoffsetOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Vector4 is a struct, so the output is a snapshot of the renderer's value at
                     // the time of the read.
                     lightmaptilingoffsetOut.Value = trgtObj.lightmapTilingOffset;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for lightmapTilingOffset.
    /// </summary>
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of MeshRenderer")]
        [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRendererlightmapTilingOffsetSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Must hold a Vector4. The explicit cast in In does not accept a null value.
            /// </summary>
            [Parameter(VariableType.Input , typeof(UnityEngine.Vector4) ,Name = "lightmapTilingOffset")]
            public Variable lightmapTilingOffsetIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // The explicit cast needs a value it can convert to Vector4. An empty or
                    // mismatched input throws here rather than taking the Error path.
                    trgtObj.lightmapTilingOffset = (UnityEngine.Vector4) lightmapTilingOffsetIn.Value;
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
/// <summary>
/// Read-only block for isVisible.
/// </summary>
[VisualLogicBlockDescription("Return isVisible (Boolean) property of MeshRenderer")]
        [VisualLogicBlock("isVisible", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendererisVisibleGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Declared as Boolean, matching the type of the property.
            /// </summary>
            [Parameter(VariableType.Output , typeof(System.Boolean) ,Name = "isVisible")]
            public Variable isvisibleOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Unity reports true when any camera renders this renderer, and in the editor
                     // that includes the Scene view camera.
                     isvisibleOut.Value = trgtObj.isVisible;
                     ActivateTrigger();
                }
            }
        }
    
/// <summary>
/// Read block for useLightProbes.
/// </summary>
[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of MeshRenderer")]
        [VisualLogicBlock("useLightProbes", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendereruseLightProbesGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Declared as Boolean.
            /// </summary>
            [Parameter(VariableType.Output , typeof(System.Boolean) ,Name = "useLightProbes")]
            public Variable uselightprobesOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // Copies the current flag. Later changes on the renderer are not reflected
                     // until the block runs again.
                     uselightprobesOut.Value = trgtObj.useLightProbes;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Write block for useLightProbes.
    /// </summary>
    [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of MeshRenderer")]
        [VisualLogicBlock("useLightProbes", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
        public class MeshRendereruseLightProbesSet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Must hold a bool. The explicit cast in In throws on null or on any other type.
            /// </summary>
            [Parameter(VariableType.Input , typeof(System.Boolean) ,Name = "useLightProbes")]
            public Variable useLightProbesIn;
            public Variable MeshRendererOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                    // As with the other value-type setters, a missing or non-bool value throws
                    // here. The Error trigger does not fire for it.
                    trgtObj.useLightProbes = (bool) useLightProbesIn.Value;
                        MeshRendererOut.Value = trgtObj;
                     ActivateTrigger();
                }
            }
        }
    
    /// <summary>
    /// Read block for lightProbeAnchor, a Transform reference.
    /// </summary>
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of MeshRenderer")]
        [VisualLogicBlock("lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
        public class MeshRendererlightProbeAnchorGet : LogicBlock
        {
            public Variable MeshRendererIn;
            /// <summary>
            /// Typed as Transform, so the output refers to the same anchor object rather than a
            /// copy.
            /// </summary>
            [Parameter(VariableType.Output , typeof(UnityEngine.Transform) ,Name = "lightProbeAnchor")]
            public Variable lightprobeanchorOut;
            [Parameter(VariableType.Output , typeof(string) , Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            [EntryTrigger]
            public void In()
            {
                var trgtObj = MeshRendererIn.Value as UnityEngine.MeshRenderer;
                var valid = trgtObj != null;
                if(!valid)
                {
                    errorMessage.Value = "MeshRenderer is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                if(valid)
                {
                     // A renderer with no anchor set puts null into the output. That still counts
                     // as success, so the parameterless trigger fires and nothing is written to
                     // errorMessage.
                     lightprobeanchorOut.Value = trgtObj.lightProbeAnchor;
                     ActivateTrigger();
                }
            }
        }
}
