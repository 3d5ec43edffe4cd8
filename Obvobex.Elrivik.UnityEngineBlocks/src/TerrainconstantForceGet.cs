/*
 * Logic block returning the constantForce (ConstantForce) reference of a Terrain. In checks
 * TerrainIn, copies terrain.constantForce into constantforceOut and fires the parameterless
 * trigger. If no Terrain arrives, it writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Terrain")]
    public class TerrainconstantForceGet : LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
            // The as-cast never throws. A value of another type becomes null, and Unity's !=
            // treats a destroyed Terrain as null too, so both lead to Error.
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
                constantforceOut.Value = terrain.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }
}
