/*
 * Outputs the Transform of a Terrain. In casts TerrainIn, then either writes terrain.transform to
 * transformOut and fires the unnamed trigger, or sets errorMessage to "Terrain is NULL" and fires
 * Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Terrain")]
    public class TerraintransformGet : LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Unity's != reports a destroyed Terrain as null, and the as-cast gives null for
            // mistyped input, so both end on Error.
            Terrain terrain = TerrainIn.Value as Terrain;
            bool terrainIsNotNull = (terrain != null);

            if (!terrainIsNotNull)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (terrainIsNotNull)
            {
                // Every GameObject has a Transform, so once the Terrain check passes, this reads
                // the Terrain's own position, rotation and scale holder.
                transformOut.Value = terrain.transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
