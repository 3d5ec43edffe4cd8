/*
 * Reads a Terrain's detailObjectDensity into detailobjectdensityOut when In fires, then signals
 * success. If TerrainIn holds no live Terrain, errorMessage gets a fixed text and Error fires
 * instead of the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "detailObjectDensity", "UnityEngine/Terrain", ParentName="Terrain Get" )]
[VisualLogicBlockDescription( "Return detailObjectDensity (Single) property of Terrain" )]
public class TerraindetailObjectDensityGet : LogicBlock
{
public Variable TerrainIn;
public Variable detailobjectdensityOut;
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
      // The float is copied into the output before ActivateTrigger runs, so connected blocks
      // triggered next read the value from this call.
      detailobjectdensityOut.Value = terrain.detailObjectDensity;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
