/*
 * Assigns a Terrain's heightmapPixelError from heightmapPixelErrorIn and passes the Terrain on
 * through TerrainOut. In handles a missing Terrain first, setting errorMessage and firing Error,
 * so the property is only written once a live Terrain is known.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Sets heightmapPixelError (Single) property of Terrain" )]
[VisualLogicBlock( "heightmapPixelError", "UnityEngine/Terrain", ParentName="Terrain Set" )]
public class TerrainheightmapPixelErrorSet : LogicBlock
{
public Variable TerrainIn;
public Variable heightmapPixelErrorIn;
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
      // The value is cast to Single and assigned unchanged. A cast failure here stops the block
      // before TerrainOut is set and before any trigger.
      terrain.heightmapPixelError = (System.Single) heightmapPixelErrorIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
