/*
 * Sets the enabled flag of a Terrain. In checks TerrainIn, writes enabledIn into terrain.enabled
 * and hands the same Terrain on through TerrainOut before firing the unnamed trigger. With no
 * Terrain, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("enabled", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Terrain")]
    public class TerrainenabledSet : LogicBlock
    {
        public Variable TerrainIn;

        [Parameter(VariableType.In, typeof(bool), Name = "enabled")]
        public Variable enabledIn;

        public Variable TerrainOut;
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
            // A non-Terrain value and a destroyed Terrain both become null here, so each reaches
            // the Error branch.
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
                // The unboxing cast throws if enabledIn holds null or a non-bool. Because this
                // runs after the null check, such input raises an exception instead of firing
                // Error.
                terrain.enabled = (bool)enabledIn.Value;
                TerrainOut.Value = terrain;
                ActivateTrigger();
                return;
            }
        }
    }
}
