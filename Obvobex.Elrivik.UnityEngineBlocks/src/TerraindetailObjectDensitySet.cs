/*
 * Writes a Terrain's detailObjectDensity from the float in detailObjectDensityIn. In first checks
 * for a Terrain, sending a missing one to Error with a message. Otherwise it assigns the value,
 * forwards the same Terrain through TerrainOut and signals success.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "detailObjectDensity", "UnityEngine/Terrain", ParentName="Terrain Set" )]
[VisualLogicBlockDescription( "Sets detailObjectDensity (Single) property of Terrain" )]
public class TerraindetailObjectDensitySet : LogicBlock
{
public Variable TerrainIn;
public Variable detailObjectDensityIn;
public Variable TerrainOut;
[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      UnityEngine.Terrain terrain = TerrainIn.Value as UnityEngine.Terrain;
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      // The cast accepts only a Single held in detailObjectDensityIn; no range check is made here,
      // so any float reaches the Terrain unchanged.
      terrain.detailObjectDensity = (System.Single) detailObjectDensityIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
