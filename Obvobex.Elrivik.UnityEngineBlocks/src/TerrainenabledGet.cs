/*
 * Reads the enabled flag of a Terrain into enabledOut. When TerrainIn holds no usable Terrain, it
 * sets errorMessage and fires Error instead of the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Terrain")]
    public class TerrainenabledGet : LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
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
            // Input that is null, of another type, or a destroyed Terrain becomes null here and is
            // handled by the Error branch below.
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
                // The output is this Behaviour's own enabled flag. It does not say whether the
                // Terrain's GameObject is active.
                enabledOut.Value = terrain.enabled;
                ActivateTrigger();
                return;
            }
        }
    }
}
