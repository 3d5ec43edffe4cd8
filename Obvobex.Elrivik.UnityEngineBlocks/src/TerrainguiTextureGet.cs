/*
 * Logic block for the guiTexture (GUITexture) reference of a Terrain. In copies terrain.guiTexture
 * to guitextureOut and fires the parameterless trigger when TerrainIn holds a live Terrain.
 * Otherwise it writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Terrain")]
    [VisualLogicBlock("guiTexture", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainguiTextureGet : LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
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
            // A value of another type becomes null instead of throwing, and a destroyed Terrain
            // also compares as null, so both are reported as "Terrain is NULL".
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
                // Whatever the property returns, null included, is passed out unchecked.
                guitextureOut.Value = terrain.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }
}
