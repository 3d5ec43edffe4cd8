/*
 * Writes a Terrain's detailObjectDistance from the float in detailObjectDistanceIn. When In fires,
 * a missing or destroyed Terrain leads to errorMessage and the Error trigger. A live one gets the
 * new value, is passed out through TerrainOut, and success is signalled.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "detailObjectDistance", "UnityEngine/Terrain", ParentName="Terrain Set" )]
[VisualLogicBlockDescription( "Sets detailObjectDistance (Single) property of Terrain" )]
public class TerraindetailObjectDistanceSet : LogicBlock
{
public Variable TerrainIn;
public Variable detailObjectDistanceIn;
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
      // The value is cast to Single and assigned as is. A failing cast stops In before TerrainOut
      // is written or any trigger fires.
      terrain.detailObjectDistance = (System.Single) detailObjectDistanceIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
