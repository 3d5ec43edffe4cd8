/*
 * Exposes the collider2D (Collider2D) reference of a Terrain as a block output. In reads TerrainIn
 * and sends terrain.collider2D to collider2dOut before firing the parameterless trigger. When no
 * Terrain is present, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Terrain")]
    public class Terraincollider2DGet : LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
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
            // Through Unity's equality overload, a destroyed Terrain compares equal to null, so it
            // is reported exactly like a missing one.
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
                collider2dOut.Value = terrain.collider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
