/*
 * Reads a Terrain's heightmapPixelError float into heightmappixelerrorOut when In fires, then
 * signals success. Without a live Terrain it writes a fixed message to errorMessage and fires
 * Error, so the two outputs are filled on mutually exclusive paths.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Return heightmapPixelError (Single) property of Terrain" )]
[VisualLogicBlock( "heightmapPixelError", "UnityEngine/Terrain", ParentName="Terrain Get" )]
public class TerrainheightmapPixelErrorGet : LogicBlock
{
public Variable TerrainIn;
public Variable heightmappixelerrorOut;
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
      // Reaching this branch ends In after the Error trigger. Execution never continues to the
      // success branch in the same call.
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      heightmappixelerrorOut.Value = terrain.heightmapPixelError;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
