/*
 * Reads a Terrain's castShadows flag into the Boolean output castshadowsOut when In fires, then
 * signals success. A missing or destroyed Terrain sets errorMessage to a fixed text and fires
 * Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "castShadows", "UnityEngine/Terrain", ParentName="Terrain Get" )]
[VisualLogicBlockDescription( "Return castShadows (Boolean) property of Terrain" )]
public class TerraincastShadowsGet : LogicBlock
{
public Variable TerrainIn;
[Parameter(VariableType.Output, typeof(System.Boolean), Name="castShadows")]
public Variable castshadowsOut;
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
      // Only errorMessage is written on this path, so castshadowsOut keeps whatever value an
      // earlier successful run left in it.
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      castshadowsOut.Value = terrain.castShadows;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
