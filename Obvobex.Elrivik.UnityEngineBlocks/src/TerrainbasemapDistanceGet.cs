/*
 * Reads a Terrain's basemapDistance for a visual logic graph. In takes the Terrain from TerrainIn,
 * copies the float to basemapdistanceOut and signals success, or sets errorMessage and fires Error
 * when no usable Terrain arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "basemapDistance", "UnityEngine/Terrain", ParentName="Terrain Get" )]
[VisualLogicBlockDescription( "Return basemapDistance (Single) property of Terrain" )]
public class TerrainbasemapDistanceGet : LogicBlock
{
public Variable TerrainIn;
public Variable basemapdistanceOut;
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
      // The as cast turns a non-Terrain input into null, and Unity's overloaded != also treats a
      // destroyed Terrain as null, so both cases take the Error path.
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      basemapdistanceOut.Value = terrain.basemapDistance;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
