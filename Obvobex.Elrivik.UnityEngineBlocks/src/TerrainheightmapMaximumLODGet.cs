/*
 * Reads a Terrain's heightmapMaximumLOD integer into heightmapmaximumlodOut when In fires and
 * signals success. A null, non-Terrain or destroyed input sets errorMessage and fires Error,
 * leaving the output as it was.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "heightmapMaximumLOD", "UnityEngine/Terrain", ParentName="Terrain Get" )]
[VisualLogicBlockDescription( "Return heightmapMaximumLOD (Int32) property of Terrain" )]
public class TerrainheightmapMaximumLODGet : LogicBlock
{
public Variable TerrainIn;
public Variable heightmapmaximumlodOut;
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
      // Writing the output before ActivateTrigger means blocks started by the trigger see this
      // Terrain's value rather than one left from an earlier run.
      heightmapmaximumlodOut.Value = terrain.heightmapMaximumLOD;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
