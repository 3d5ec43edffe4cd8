/*
 * Sets a Terrain's lightmapIndex from the Int32 input lightmapIndexIn. On In, a missing Terrain
 * goes to Error with a message in errorMessage. Otherwise the index is written and the Terrain is
 * forwarded through TerrainOut before success is signalled.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Sets lightmapIndex (Int32) property of Terrain" )]
[VisualLogicBlock( "lightmapIndex", "UnityEngine/Terrain", ParentName="Terrain Set" )]
public class TerrainlightmapIndexSet : LogicBlock
{
public Variable TerrainIn;
[Parameter(VariableType.Input, typeof(System.Int32), Name="lightmapIndex")]
public Variable lightmapIndexIn;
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
      // The input must hold an Int32, as its Parameter attribute declares. The value is assigned
      // without checks, so any integer reaches the Terrain.
      terrain.lightmapIndex = (System.Int32) lightmapIndexIn.Value;
      // The same Terrain object is forwarded, so blocks chained after this one act on the Terrain
      // whose index was just changed.
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
