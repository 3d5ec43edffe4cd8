/*
 * Reads a Terrain's lightmapIndex into the Int32 output lightmapindexOut when In fires, then
 * signals success. A missing, wrongly typed or destroyed Terrain instead sets errorMessage and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "lightmapIndex", "UnityEngine/Terrain", ParentName="Terrain Get" )]
[VisualLogicBlockDescription( "Return lightmapIndex (Int32) property of Terrain" )]
public class TerrainlightmapIndexGet : LogicBlock
{
public Variable TerrainIn;
/// <summary>
/// The attribute declares this output as Int32 under the name lightmapIndex. The field itself holds
/// whatever integer the Terrain returns.
/// </summary>
[Parameter(VariableType.Output, typeof(System.Int32), Name="lightmapIndex")]
public Variable lightmapindexOut;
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
      // The index is copied before the trigger, so the block started next reads this Terrain's
      // current value.
      lightmapindexOut.Value = terrain.lightmapIndex;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
