/*
 * Exposes single TerrainData properties and methods as visual logic blocks, each a LogicBlock
 * subclass whose attributes place it under a category and parent group in the editor. Every block
 * follows one pattern. OnInitializeDefaultData registers the Exit and Error output triggers. The
 * In entry trigger reads the TerrainData from its input variable and takes the Error path with a
 * message when that value is not a live TerrainData. Otherwise it does one property read, property
 * write or method call, writes results and echoed inputs to output variables, then calls the
 * parameterless ActivateTrigger. Blocks share no state; data moves between them only through their
 * Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// Writes baseMapResolution on the incoming TerrainData and passes the same instance on, so
    /// several Set blocks can be chained on one terrain asset.
    /// </summary>
    [VisualLogicBlock("baseMapResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    [VisualLogicBlockDescription("Sets baseMapResolution (Int32) property of TerrainData")]
    public class TerrainDatabaseMapResolutionSet : LogicBlock
    {
        /// <summary>
        /// Source of the TerrainData to modify; In casts its Value with `as`, so a null value or a
        /// value of another type both end up on the Error path.
        /// </summary>
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;
        public Variable baseMapResolutionIn = null;

        /// <summary>
        /// Receives the same object reference that came in, not a copy, because TerrainData is a
        /// class; downstream blocks see the property already changed.
        /// </summary>
        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataOut = null;
        /// <summary>
        /// Written only on the failure path by this block, so after a successful run it still holds
        /// whatever value it had before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        /// <summary>
        /// Registers the two named outputs this block can fire; In refers to "Error" by that exact
        /// string, so renaming one here requires renaming the other.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The `as` cast yields null instead of throwing when the input holds a different type,
            // which lets the single null check below cover both a missing and a mistyped input.
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            // TerrainData derives from UnityEngine.Object, whose overloaded equality also treats a
            // destroyed asset as null, so a destroyed terrain takes the Error branch as well.
            bool isNotNull = terrainData != null;
            // This is equivalent to !isNotNull; the error branch runs when the cast above failed.
            if (!isNotNull)
            {
                // The message is stored before the trigger fires so that blocks reached through
                // Error can already read it.
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The property is assigned before the output and trigger are set, so anything run
                // from the success path observes the new resolution.
                terrainData.baseMapResolution = (int)baseMapResolutionIn.Value;

                // Reassigning the output on every run keeps it current even when a different
                // TerrainData arrives on a later trigger.
                TerrainDataOut.Value = terrainData;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the splatPrototypes array of the incoming TerrainData; unlike the Set blocks it does
    /// not forward the TerrainData itself.
    /// </summary>
    [VisualLogicBlock("splatPrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    [VisualLogicBlockDescription("Return splatPrototypes (SplatPrototype[]) property of TerrainData")]
    public class TerrainDatasplatPrototypesGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;

        public Variable splatprototypesOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The output holds whatever array the TerrainData getter returns, and the success
                // trigger fires only after it is stored.
                splatprototypesOut.Value = terrainData.splatPrototypes;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Replaces the splatPrototypes array of the incoming TerrainData and forwards the same
    /// instance.
    /// </summary>
    [VisualLogicBlock("splatPrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    [VisualLogicBlockDescription("Sets splatPrototypes (SplatPrototype[]) property of TerrainData")]
    public class TerrainDatasplatPrototypesSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;
        public Variable splatPrototypesIn = null;

        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataOut = null;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The input value is cast to SplatPrototype[] before assignment; a null input
                // passes the cast and is handed straight to the property setter.
                terrainData.splatPrototypes = (SplatPrototype[])splatPrototypesIn.Value;

                TerrainDataOut.Value = terrainData;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Marked Obsolete, so the C# compiler warns wherever this class is referenced; the block reads
    /// the name inherited from UnityEngine.Object.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("name", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Get")]
    [VisualLogicBlockDescription("Return name (String) property of TerrainData")]
    public class TerrainDatanameGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;

        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // Reads the asset name from the validated instance; the failure path never writes
                // this output.
                nameOut.Value = terrainData.name;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Marked Obsolete, so the C# compiler warns wherever this class is referenced; the block sets
    /// the inherited name and forwards the same TerrainData.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("name", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Set")]
    [VisualLogicBlockDescription("Sets name (String) property of TerrainData")]
    public class TerrainDatanameSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn = null;

        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataOut = null;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The input is cast to string before assignment, and the renamed instance is
                // published only after the assignment succeeds.
                terrainData.name = (string)nameIn.Value;

                TerrainDataOut.Value = terrainData;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Marked Obsolete, so the C# compiler warns wherever this class is referenced; the block reads
    /// the inherited HideFlags value.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TerrainData")]
    public class TerrainDatahideFlagsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;

        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // Stores the HideFlags enum value; as a flags enum it may combine several bits,
                // which downstream blocks must test bitwise.
                hideflagsOut.Value = terrainData.hideFlags;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Marked Obsolete, so the C# compiler warns wherever this class is referenced; the block
    /// overwrites the whole HideFlags value and forwards the instance.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TerrainData")]
    public class TerrainDatahideFlagsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataIn = null;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn = null;

        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable TerrainDataOut = null;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;
            bool isNotNull = terrainData != null;
            if (!isNotNull)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // Assignment replaces every flag at once, so keeping existing flags means reading
                // them first, for example with the matching Get block, and combining the bits
                // before feeding them in.
                terrainData.hideFlags = (HideFlags)hideFlagsIn.Value;

                TerrainDataOut.Value = terrainData;
                ActivateTrigger();

                return;
            }
            return;
        }
    }

    /// <summary>
    /// Calls TerrainData.GetHeight at integer heightmap sample coordinates and echoes both
    /// coordinates to outputs alongside the height.
    /// </summary>
    [VisualLogicBlock("GetHeight", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetHeight()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Int32)
 - y (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - result (Single)
")]
    public class TerrainDataGetHeightDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        [Parameter(VariableType.Input, typeof(int), Name = "x")]
        public Variable xIn = null;
        [Parameter(VariableType.Output, typeof(int), Name = "x")]
        public Variable xOut = null;

        [Parameter(VariableType.Input, typeof(int), Name = "y")]
        public Variable yIn = null;
        [Parameter(VariableType.Output, typeof(int), Name = "y")]
        public Variable yOut = null;
        
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the property blocks this uses a direct null comparison, which for a
            // UnityEngine.Object also catches destroyed instances.
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // x and y are integer sample indices into the heightmap, not world positions; the
            // Unity call does the lookup and the result is stored before the echoed values.
            result.Value = terrainData.GetHeight((int)xIn.Value, (int)yIn.Value);
            // Copying the inputs to outputs lets later blocks reuse the coordinates without wiring
            // back to the original source; if the Unity call throws, none of these outputs are
            // written.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls GetInterpolatedHeight with float coordinates and echoes them, giving a smoothed height
    /// between heightmap samples.
    /// </summary>
    [VisualLogicBlock("GetInterpolatedHeight", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetInterpolatedHeight()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Single)
")]
    public class TerrainDataGetInterpolatedHeightDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable xIn = null;
        public Variable xOut = null;
        public Variable yIn = null;
        public Variable yOut = null;

        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity expects normalized coordinates here, 0 to 1 across the terrain, so x = 0.5 and
            // y = 0.5 sample the centre rather than sample index 0.
            result.Value = terrainData.GetInterpolatedHeight((float)xIn.Value, (float)yIn.Value);
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Reads a rectangular block of heightmap samples with GetHeights and echoes all four region
    /// arguments next to the two-dimensional result.
    /// </summary>
    [VisualLogicBlock("GetHeights", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetHeights()

Input parameters:
 - TerrainData Instance (TerrainData)
 - xBase (Int32)
 - yBase (Int32)
 - width (Int32)
 - height (Int32)

Output parameters:
 - xBase (Int32)
 - yBase (Int32)
 - width (Int32)
 - height (Int32)
 - result (Single[,])
")]
    public class TerrainDataGetHeightsDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable xBaseIn = null;
        public Variable xBaseOut = null;
        public Variable yBaseIn = null;
        public Variable yBaseOut = null;
        [Parameter(VariableType.Input, typeof(int), Name = "width")]
        public Variable widthIn = null;
        [Parameter(VariableType.Output, typeof(int), Name = "width")]
        public Variable widthOut = null;
        [Parameter(VariableType.Input, typeof(int), Name = "height")]
        public Variable heightIn = null;
        [Parameter(VariableType.Output, typeof(int), Name = "height")]
        public Variable heightOut = null;
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity returns the array indexed [y, x] with normalized heights, so xBase 0, yBase 0,
            // width 4, height 2 yields a float[2, 4] whose first index runs over rows.
            result.Value = terrainData.GetHeights((int)xBaseIn.Value, (int)yBaseIn.Value, (int)widthIn.Value, (int)heightIn.Value);
            xBaseOut.Value = xBaseIn.Value;
            yBaseOut.Value = yBaseIn.Value;
            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Writes a two-dimensional height array into the heightmap at an offset with SetHeights, then
    /// forwards the inputs and the modified TerrainData.
    /// </summary>
    [VisualLogicBlock("SetHeights", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.SetHeights()

Input parameters:
 - TerrainData Instance (TerrainData)
 - xBase (Int32)
 - yBase (Int32)
 - heights (Single[,])

Output parameters:
 - xBase (Int32)
 - yBase (Int32)
 - heights (Single[,])
")]
    public class TerrainDataSetHeightsDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable xBaseIn = null;
        public Variable xBaseOut = null;
        public Variable yBaseIn = null;
        public Variable yBaseOut = null;
        public Variable heightsIn = null;
        public Variable heightsOut = null;
        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The array follows Unity's [y, x] layout with normalized values, so a float[2, 4]
            // placed at xBase 10, yBase 5 covers columns 10 to 13 and rows 5 to 6.
            terrainData.SetHeights((int)xBaseIn.Value, (int)yBaseIn.Value, (Single[,])heightsIn.Value);
            xBaseOut.Value = xBaseIn.Value;
            yBaseOut.Value = yBaseIn.Value;
            heightsOut.Value = heightsIn.Value;
            // Forwarding the same instance after the write lets later blocks read back the updated
            // heights in order.
            result.Value = terrainData;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls GetSteepness at float coordinates and echoes them, returning the slope at that point
    /// of the terrain.
    /// </summary>
    [VisualLogicBlock("GetSteepness", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetSteepness()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Single)
")]
    public class TerrainDataGetSteepnessDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable xIn = null;
        public Variable xOut = null;
        public Variable yIn = null;
        public Variable yOut = null;
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Coordinates are normalized 0 to 1 like GetInterpolatedHeight, and Unity returns the
            // steepness in degrees, so a flat spot gives 0.
            result.Value = terrainData.GetSteepness((float)xIn.Value, (float)yIn.Value);
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls GetInterpolatedNormal at float coordinates and echoes them, producing a surface normal
    /// interpolated between samples.
    /// </summary>
    [VisualLogicBlock("GetInterpolatedNormal", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.GetInterpolatedNormal()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Vector3)
")]
    public class TerrainDataGetInterpolatedNormalDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable xIn = null;
        public Variable xOut = null;
        public Variable yIn = null;
        public Variable yOut = null;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Takes the same normalized coordinates as the other interpolated calls; the Vector3
            // result is stored before the echoed inputs and the success trigger.
            result.Value = terrainData.GetInterpolatedNormal((float)xIn.Value, (float)yIn.Value);
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls SetDetailResolution on the incoming TerrainData, echoes both arguments and forwards
    /// the instance, so later detail-layer blocks work on the resized data.
    /// </summary>
    [VisualLogicBlock("SetDetailResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
    [VisualLogicBlockDescription(@"TerrainData.SetDetailResolution()

Input parameters:
 - TerrainData Instance (TerrainData)
 - detailResolution (Int32)
 - resolutionPerPatch (Int32)

Output parameters:
 - detailResolution (Int32)
 - resolutionPerPatch (Int32)
")]
    public class TerrainDataSetDetailResolutionDo : LogicBlock
    {
        public Variable TerrainDataIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public Variable detailResolutionIn = null;
        public Variable detailResolutionOut = null;
        public Variable resolutionPerPatchIn = null;
        public Variable resolutionPerPatchOut = null;
        [Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainData terrainData = TerrainDataIn.Value as TerrainData;

            if (terrainData == null)
            {
                errorMessage.Value = "TerrainData Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both arguments go to Unity together, since resolutionPerPatch sets how the
            // detailResolution grid is split into patches; they cannot be changed one at a time
            // through this block.
            terrainData.SetDetailResolution((int)detailResolutionIn.Value, (int)resolutionPerPatchIn.Value);
            detailResolutionOut.Value = detailResolutionIn.Value;
            resolutionPerPatchOut.Value = resolutionPerPatchIn.Value;
            // The instance is forwarded only after the resize returns, so blocks after the success
            // trigger never see the TerrainData before the new resolution applies.
            result.Value = terrainData;

            ActivateTrigger();
        }
    }
}
