/*
 * Assigns a Terrain's collectDetailPatches flag from collectDetailPatchesIn and hands the Terrain
 * on through TerrainOut. In runs the null check first: a missing Terrain fills errorMessage and
 * fires Error, and in that case neither the flag nor TerrainOut is touched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "collectDetailPatches", "UnityEngine/Terrain", ParentName="Terrain Set" )]
[VisualLogicBlockDescription( "Sets collectDetailPatches (Boolean) property of Terrain" )]
public class TerraincollectDetailPatchesSet : LogicBlock
{
public Variable TerrainIn;
public Variable collectDetailPatchesIn;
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
      // The value must be a boxed Boolean. The assignment comes before TerrainOut is set, so if
      // the cast fails the Terrain is not forwarded.
      terrain.collectDetailPatches = (System.Boolean) collectDetailPatchesIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
