/*
 * Writes a Terrain's basemapDistance from a visual logic graph. In checks TerrainIn, assigns the
 * float taken from basemapDistanceIn, and passes the same Terrain on through TerrainOut before
 * signalling success. Without a Terrain it sets errorMessage and fires Error, and nothing is
 * written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "basemapDistance", "UnityEngine/Terrain", ParentName="Terrain Set" )]
[VisualLogicBlockDescription( "Sets basemapDistance (Single) property of Terrain" )]
public class TerrainbasemapDistanceSet : LogicBlock
{
public Variable TerrainIn;
public Variable basemapDistanceIn;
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
      // The cast expects basemapDistanceIn to hold a Single. It runs before TerrainOut is set, so
      // a failing cast leaves TerrainOut untouched and no trigger fires.
      terrain.basemapDistance = (System.Single) basemapDistanceIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
